/*
 * Wraps the "machine/lane/{laneId}" route for reading, replacing and deleting one lane by id, and
 * exposes the MAC-address lookup as a child client. Each operation builds a relative URL by
 * substituting laneId, sends one HttpRequestMessage through the shared proxy's Client, and copies
 * the status, reason phrase, headers and unread content into a typed response. The simple
 * overloads take plain arguments. The request overloads add InvalidOperationException checks,
 * caller headers, a selectable body formatter for Put, and response formatters on the result.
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
    public class MachineLane
    {
        /// <summary>
        /// The shared client, passed unchanged to every child wrapper created here.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineLane(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        /// <summary>
        /// Each access creates a new MACAddress over the same proxy. The wrapper holds nothing
        /// else, so instances are interchangeable and keeping one is optional.
        /// </summary>
        public virtual MACAddress MACAddress
        {
            get
            {
                return new MACAddress(proxy);
            }
        }

#pragma warning disable 1998
        /// <summary>
        /// Send machine lane by Id machine lane
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneGetResponse> Get(string laneId)
        {
            var _url = "machine/lane/{laneId}";
            // laneId is inserted unescaped, so "L7" gives "machine/lane/L7". A null laneId throws
            // NullReferenceException before anything is sent.
            _url = _url.Replace("{laneId}", laneId.ToString());
            // Collapses "?&" to "?", which matters only if laneId itself contains that pair.
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);
            // The status is copied, not checked, so error statuses come back as ordinary results.
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            // Schema validation is a fixed, lazily built result, never derived from the body.
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

        /// <summary>
        /// Send machine lane by Id machine lane
        /// </summary>
#pragma warning disable 1998
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/lane/{laneId}";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            // Checks run in order, UriParameters then LaneId, so the message names the first
            // missing piece; nothing is sent when either throws.
            if (request.UriParameters.LaneId == null) { throw new System.InvalidOperationException("Uri Parameter LaneId cannot be null"); }
            _url = _url.Replace("{laneId}", request.UriParameters.LaneId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    // Values are joined with commas, so "1" and "2" become "1,2". Names that
                    // belong on content, such as Content-Type, are rejected by
                    // TryAddWithoutValidation and dropped without error.
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        /// <summary>
        /// Replaces the lane at laneId with lanedto, always serialized as JSON by a new formatter.
        /// No response formatters are set on the result in this form.
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLanePutResponse> Put(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO lanedto, string laneId)
        {
            var _url = "machine/lane/{laneId}";
            _url = _url.Replace("{laneId}", laneId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Put, _url);
            _req.Content = new ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO), lanedto, new JsonMediaTypeFormatter());
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLanePutResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        /// <summary>
        /// Request-object form of Put. request.Content supplies the lane and request.Formatter
        /// chooses the wire format.
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLanePutResponse> Put(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLanePutRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/lane/{laneId}";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            if (request.UriParameters.LaneId == null) { throw new System.InvalidOperationException("Uri Parameter LaneId cannot be null"); }
            _url = _url.Replace("{laneId}", request.UriParameters.LaneId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Put, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            if (request.Formatter == null)
            {
                // Assigning the default on the caller's request means a reused request object
                // keeps the JSON formatter after this call.
                request.Formatter = new JsonMediaTypeFormatter();
            }
            // The chosen formatter serializes the body and supplies its Content-Type. The content
            // is built after the header loop, so caller headers go only on the request itself.
            _req.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO), request.Content, request.Formatter);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLanePutResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        /// <summary>
        /// Deletes the lane without sending a body. The outcome is read only from the status and
        /// raw content of the returned response.
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneDeleteResponse> Delete(string laneId)
        {
            var _url = "machine/lane/{laneId}";
            _url = _url.Replace("{laneId}", laneId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Delete, _url);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneDeleteResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

#pragma warning disable 1998
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneDeleteResponse> Delete(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneDeleteRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/lane/{laneId}";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            // The same order of checks as in Get applies: UriParameters first, then LaneId, both
            // before any request exists.
            if (request.UriParameters.LaneId == null) { throw new System.InvalidOperationException("Uri Parameter LaneId cannot be null"); }
            _url = _url.Replace("{laneId}", request.UriParameters.LaneId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Delete, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    // Comma-joined values; headers refused by TryAddWithoutValidation are dropped
                    // silently.
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineLaneDeleteResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            // Kept as given, or null when omitted; this method does not read the body.
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998
    }
}
