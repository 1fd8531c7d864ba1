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
    /// Defines the AdCampaignsAsociatedMachine resource and its actions.
    /// </summary>
    public class AdCampaignsAsociatedMachine
    {
        /// <summary>
        /// Shared client whose HttpClient sends every request on this resource.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        internal AdCampaignsAsociatedMachine(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Asynchronously invokes the PUT action.
        /// </summary>
        /// <param name="putnewadcampaignsmachinelanesdto">A body parameter of type PutNewAdCampaignsMachineLanesDTO.</param>
        /// <returns></returns>
        public virtual async Task<AdCampaignsAsociatedMachinePutResponse> Put(PutNewAdCampaignsMachineLanesDTO putnewadcampaignsmachinelanesdto)
        {
            // The DTO becomes the PUT body, sent with the default JSON formatter and no extra
            // headers.
            return await Put(new AdCampaignsAsociatedMachinePutRequest(putnewadcampaignsmachinelanesdto));
        }
        
        /// <summary>
        /// Asynchronously invokes the PUT action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <param name="responseFormatters">The formatters to use to parse the response.</param>
        /// <returns></returns>
        public virtual async Task<AdCampaignsAsociatedMachinePutResponse> Put(AdCampaignsAsociatedMachinePutRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Compose HTTP request.
            var requestUri = "AdCampaignsAsociatedMachine";
            
            // Trim empty query parameter. For example, when the optional 'request.Body' is not provided.
            requestUri = requestUri.Replace("?&", "?");
            
            // PUT to the collection path; which machine and campaign are meant comes from the body
            // only.
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Put, requestUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> pair in (HttpHeaders)request.RawHeaders)
                {
                    httpRequestMessage.Headers.TryAddWithoutValidation(pair.Key, string.Join(",", pair.Value));
                }
            }
            
            // Send request body.
            var content = request.Content;
            if (request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            // The declared type is fixed to PutNewAdCampaignsMachineLanesDTO; the formatter chosen
            // here also decides the Content-Type.
            httpRequestMessage.Content = new ObjectContent(typeof(PutNewAdCampaignsMachineLanesDTO), content, request.Formatter);
            
            // Invoke the API.
            var httpResponseMessage = await proxy.Client.SendAsync(httpRequestMessage);
            
            // Compose response.
            var response = new AdCampaignsAsociatedMachinePutResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                Formatters = responseFormatters,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // Validation always succeeds, so the response status is the only sign of
                    // failure.
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
        
        /// <summary>
        /// Asynchronously invokes the DELETE action.
        /// </summary>
        /// <param name="deleteadcampaignsasociatedmachinequery"></param>
        /// <returns></returns>
        public virtual async Task<ApiResponse> Delete(DeleteAdCampaignsAsociatedMachineQuery deleteadcampaignsasociatedmachinequery)
        {
            // Both ids travel in the query string, since DELETE sends no body here.
            return await Delete(new AdCampaignsAsociatedMachineDeleteRequest(deleteadcampaignsasociatedmachinequery));
        }
        
        /// <summary>
        /// Asynchronously invokes the DELETE action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <returns></returns>
        public virtual async Task<ApiResponse> Delete(AdCampaignsAsociatedMachineDeleteRequest request)
        {
            // Compose HTTP request.
            var requestUri = "AdCampaignsAsociatedMachine";
            
            // Append the query string if there are query parameters.
            if (request.Query != null)
            {
                // Every parameter is appended with a leading '&' and the later "?&" replace tidies
                // the first one; for ids 5 and 7 the URI becomes "?idAdCampaign=5&idMachine=7".
                requestUri += "?";
                // Null ids are omitted; if both are null the URI ends in a bare "?", which the
                // replace does not remove.
                if (request.Query.IdAdCampaign != null)
                { 
                    // Values are concatenated without URL encoding and rely on their ToString
                    // form.
                    requestUri = requestUri + "&idAdCampaign=" + request.Query.IdAdCampaign;
                }
                if (request.Query.IdMachine != null)
                { 
                    requestUri = requestUri + "&idMachine=" + request.Query.IdMachine;
                }
            }
            
            // Trim empty query parameter. For example, when the optional 'request.Body' is not provided.
            requestUri = requestUri.Replace("?&", "?");
            
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Delete, requestUri);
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
            var response = new ApiResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // Schema validation is a constant that always reports valid.
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
    }
}
