/*
 * Wraps the "machine/{machineId}/lane" and "machine/{machineId}/lane/{numberLane}" routes as async
 * calls. Each call builds a relative URL by string substitution, sends one HttpRequestMessage
 * through the shared proxy's Client, and copies the status, reason phrase, headers and unread body
 * into a response object. Every operation has two forms: a simple one that takes plain arguments,
 * and one that takes a request object carrying extra headers, a body formatter for posts, and
 * response formatters to attach to the result. No state is kept between calls beyond the proxy
 * reference, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Collections.Generic;
	using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides a client for accessing the API.
    /// </summary>
    public class Lane
    {
        /// <summary>
        /// The owning API client; its Client performs every send, so all operations here share its
        /// configuration.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;

        internal Lane(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
#pragma warning disable 1998
        /// <summary>
        /// Fetches lane data for one machine. A null machineId throws NullReferenceException at
        /// ToString before anything is sent. The value is inserted unescaped, so "M1" gives
        /// "machine/M1/lane" and "a/b" gives "machine/a/b/lane".
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetResponse> Get(string machineId)
        {
            var _url = "machine/{machineId}/lane";
            _url = _url.Replace("{machineId}", machineId.ToString());
            // Collapses a "?&" pair to "?". The template has no query string, so this changes the
            // URL only when the substituted value itself contains "?&".
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);
            // The status code is copied, not checked, so a 404 or 500 comes back as an ordinary
            // result rather than an exception.
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            // Schema validation is not computed from the response. This thread-safe Lazy always
            // yields SchemaValidationResults built with true on first access.
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        /// <summary>
        /// Uses the same route as the simple Get, but raises InvalidOperationException for missing
        /// parameters, forwards caller headers and keeps responseFormatters on the result. A null
        /// request still throws NullReferenceException at the first check.
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/{machineId}/lane";
            // UriParameters is checked before MachineId, so when both are missing the message
            // names the parameters object.
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            if (request.UriParameters.MachineId == null) { throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null"); }
            _url = _url.Replace("{machineId}", request.UriParameters.MachineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    // Each header's values are joined with commas, so key "X-A" with values "1"
                    // and "2" is sent as "X-A: 1,2". TryAddWithoutValidation returns false for
                    // names that belong on content, such as Content-Type, and such headers are
                    // dropped without error.
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            // Kept on the result as given, or null when omitted; nothing here reads the body with
            // them.
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        /// <summary>
        /// Creates a lane by posting lanedto as JSON. The result is the untyped ApiResponse, so
        /// only status, headers and raw content describe the outcome.
        /// </summary>
        public virtual async Task<ApiResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO lanedto, string machineId)
        {
            var _url = "machine/{machineId}/lane";
            _url = _url.Replace("{machineId}", machineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Post, _url);
            // The body is declared as LaneDTO and always serialized with a new
            // JsonMediaTypeFormatter; this overload offers no other format.
            _req.Content = new ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO), lanedto, new JsonMediaTypeFormatter());
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new ApiResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        public virtual async Task<ApiResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.LanePostRequest request)
        {

            var _url = "machine/{machineId}/lane";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            if (request.UriParameters.MachineId == null) { throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null"); }
            _url = _url.Replace("{machineId}", request.UriParameters.MachineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Post, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            // Sets the JSON default on the caller's request object, so after the call
            // request.Formatter is no longer null and a reused request keeps JSON.
            if (request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            // The chosen formatter serializes request.Content and sets the body's Content-Type.
            _req.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO), request.Content, request.Formatter);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new ApiResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

        /// <summary>
        /// Get Lane By Machine Id and By ordinal
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetByNumberLaneResponse> GetByNumberLane(int numberLane, string machineId)
        {
            // numberLane is substituted first, so numberLane 3 with machineId "M1" gives
            // "machine/M1/lane/3". Because "{numberLane}" is already gone, a machineId containing
            // that text stays literal in the path.
            var _url = "machine/{machineId}/lane/{numberLane}";
            _url = _url.Replace("{numberLane}", numberLane.ToString());
            _url = _url.Replace("{machineId}", machineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetByNumberLaneResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }

        /// <summary>
        /// Get Lane By Machine Id and By ordinal
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetByNumberLaneResponse> GetByNumberLane(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetByNumberLaneRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/{machineId}/lane/{numberLane}";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            // NumberLane is substituted with no null check and before MachineId is validated. A
            // missing MachineId still throws before any request is sent.
            _url = _url.Replace("{numberLane}", request.UriParameters.NumberLane.ToString());
            if (request.UriParameters.MachineId == null) { throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null"); }
            _url = _url.Replace("{machineId}", request.UriParameters.MachineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.LaneGetByNumberLaneResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
    }
}
