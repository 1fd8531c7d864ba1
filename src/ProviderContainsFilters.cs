namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;

    using Newtonsoft.Json.Linq;

    using RAML.Api.Core;

    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
        
    /// <summary>
    /// Defines the ProviderContainsFilters resource and its actions.
    /// </summary>
    public class ProviderContainsFilters
    {
        /// <summary>
        /// Shared client whose HttpClient sends every request on this resource.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        internal ProviderContainsFilters(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Asynchronously invokes the GET action.
        /// </summary>
        /// <param name="getprovidercontainsfiltersquery"></param>
        /// <returns></returns>
        public virtual async Task<ProviderContainsFiltersGetResponse> Get(GetProviderContainsFiltersQuery getprovidercontainsfiltersquery)
        {
            // Supplier search filters are carried in the query object; a null query sends the path
            // with no query string.
            return await Get(new ProviderContainsFiltersGetRequest(getprovidercontainsfiltersquery));
        }
        
        /// <summary>
        /// Asynchronously invokes the GET action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <param name="responseFormatters">The formatters to use to parse the response.</param>
        /// <returns></returns>
        public virtual async Task<ProviderContainsFiltersGetResponse> Get(ProviderContainsFiltersGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Compose HTTP request.
            var requestUri = "Provider/ProviderContainsFilters";
            
            // Append the query string if there are query parameters.
            if (request.Query != null)
            {
                // Filters are added with a leading '&' and tidied by the "?&" replace; Name "abc"
                // and Reference "R1" give "?Name=abc&Reference=R1".
                requestUri += "?";
                // Null filters are skipped, but an empty string is still sent, as "Name=" with no
                // value.
                if (request.Query.Name != null)
                { 
                    // Filter text is URL encoded, so '&', '#' or spaces in Name stay in the value.
                    requestUri = requestUri + "&Name=" + Uri.EscapeDataString(request.Query.Name);
                }
                if (request.Query.Reference != null)
                { 
                    requestUri = requestUri + "&Reference=" + Uri.EscapeDataString(request.Query.Reference);
                }
            }
            
            // Trim empty query parameter. For example, when the optional 'request.Body' is not provided.
            requestUri = requestUri.Replace("?&", "?");
            
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> pair in (HttpHeaders)request.RawHeaders)
                {
                    httpRequestMessage.Headers.TryAddWithoutValidation(pair.Key, string.Join(",", pair.Value));
                }
            }
            
            // Invoke the API.
            var httpResponseMessage = await proxy.Client.SendAsync(httpRequestMessage);
            
            // Compose response.
            var response = new ProviderContainsFiltersGetResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                Formatters = responseFormatters,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // Always reports valid; the search result body is never validated.
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
    }
}
