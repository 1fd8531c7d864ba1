/*
 * Wraps the "machine/lane/MACAddress/{macAddress}" route as two async GET calls that look up a
 * machine lane by MAC address through the shared proxy's Client. The simple form takes the address
 * string. The request form validates its parameters, forwards caller headers and keeps response
 * formatters on the result. Both copy the status, reason phrase, headers and unread content into a
 * MACAddressGetResponse without checking the status.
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
    public class MACAddress
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MACAddress(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
#pragma warning disable 1998
        /// <summary>
        /// Send machine lane by MACAddress
        /// </summary>
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MACAddressGetResponse> Get(string macAddress)
        {
            // The address is inserted unescaped, so a value such as "00:1A:2B:3C:4D:5E" appears in
            // the path as typed, colons included. A null macAddress throws NullReferenceException
            // at ToString.
            var _url = "machine/lane/MACAddress/{macAddress}";
            _url = _url.Replace("{macAddress}", macAddress.ToString());
            // Only alters the URL if macAddress itself contains "?&".
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MACAddressGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998

        /// <summary>
        /// Send machine lane by MACAddress
        /// </summary>
#pragma warning disable 1998
        public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MACAddressGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.MACAddressGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {

            var _url = "machine/lane/MACAddress/{macAddress}";
            if (request.UriParameters == null) { throw new System.InvalidOperationException("Uri Parameters cannot be null"); }
            // UriParameters is checked first, then MacAddress; either failure raises
            // InvalidOperationException before a request is built.
            if (request.UriParameters.MacAddress == null) { throw new System.InvalidOperationException("Uri Parameter MacAddress cannot be null"); }
            _url = _url.Replace("{macAddress}", request.UriParameters.MacAddress.ToString());
            _url = _url.Replace("?&", "?");
            var _req = new HttpRequestMessage(HttpMethod.Get, _url);

            if (request.RawHeaders != null)
            {
                foreach (var _header in request.RawHeaders)
                {
                    // Multi-valued headers are joined with commas. Headers that
                    // TryAddWithoutValidation refuses are dropped without error.
                    _req.Headers.TryAddWithoutValidation(_header.Key, string.Join(",", _header.Value));
                }
            }
            var _response = await proxy.Client.SendAsync(_req);

            var _result = new Lansato.Evvidor.LansatoPosWebAPI.Models.MACAddressGetResponse();
            _result.RawContent = _response.Content;
            _result.RawHeaders = _response.Headers;
            // Kept as given, or null when omitted; the body is not read here.
            _result.Formatters = responseFormatters;
            _result.StatusCode = _response.StatusCode;
            _result.ReasonPhrase = _response.ReasonPhrase;
            // A fixed, lazily built result, not derived from the content.
            _result.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return _result;

        }
#pragma warning restore 1998
    }
}
