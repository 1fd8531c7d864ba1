/*
 * Wraps the "machine/{machineId}/machineStock" GET route and exposes SendFullStock as a child
 * client built over the same proxy. Both Get forms substitute path values into a relative URL,
 * send one request through the proxy's Client, and copy the status, reason phrase, headers and
 * unread content into a MachineStockGetResponse. Neither form checks the status, so error
 * responses arrive as ordinary results.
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
    public class MachineStock
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineStock(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        /// <summary>
        /// Each access constructs a new SendFullStock over the same proxy instead of keeping one.
        /// </summary>
        public virtual SendFullStock SendFullStock
        {
            get
            {
                return new SendFullStock(proxy);
            }
        }

#pragma warning disable 1998
        /// <summary>
        /// Send machine stock
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineStockGetResponse> Get(string TokenLogin, string machineId)
        {
            // Both TokenLogin and machineId are dereferenced with ToString, so a null in either
            // throws NullReferenceException before any request is built. machineId "M1" gives
            // "machine/M1/machineStock".
            var _url = "machine/{machineId}/machineStock";
            _url = _url.Replace("{TokenLogin}", TokenLogin.ToString());
            _url = _url.Replace("{machineId}", machineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineStockGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

        /// <summary>
        /// Send machine stock
        /// </summary>
#pragma warning disable 1998
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineStockGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineStockGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/{machineId}/machineStock";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            // TokenLogin is validated before MachineId, so when both are null the exception names
            // TokenLogin; nothing is sent if either check throws.
            if (request.UriParameters.TokenLogin == null) { throw new System.InvalidOperationException("Uri Parameter TokenLogin cannot be null"); }
            _url = _url.Replace("{TokenLogin}", request.UriParameters.TokenLogin.ToString());
            if (request.UriParameters.MachineId == null) { throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null"); }
            _url = _url.Replace("{machineId}", request.UriParameters.MachineId.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    // Multi-valued headers are joined with commas, and names that
                    // TryAddWithoutValidation refuses are dropped without error.
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineStockGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            // Kept as given, or null when omitted; the body stays unread in RawContent.
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            // Built lazily and thread-safe with the fixed argument true, independent of what the
            // server returned.
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998
    }
}
