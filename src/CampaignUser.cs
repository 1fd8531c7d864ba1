using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Lansato.Evvidor.LansatoPosWebAPI.Models;
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    /// <summary>
    /// CampaignUser:  Método que lista los usuarios a capturar en el maquinar
    /// </summary>
    public class CampaignUser
    {    
        /// <summary>
        /// Shared owner of the HttpClient. Base address and default headers come from its Client.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        /// <summary>
        /// Internal, so it is only created inside this assembly by the client that passes itself
        /// in.
        /// </summary>
        internal CampaignUser(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Lista los usuarios a capturar en el maquinar
        /// </summary>
        /// <returns>Returns Task of CampaignUserGetResponse</returns>
        public virtual async Task<CampaignUserGetResponse> Get()
        {
            // Relative path, resolved against the client's BaseAddress. It takes no machine or
            // user parameter, so the server decides which users to return.
            var path = "adCampaign/AdCampaignMachine/CampaignUser";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
             
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            // Non-success status codes do not throw. Callers must check StatusCode.
            var response = await proxy.Client.SendAsync(httpRequest);

            // The raw content is passed to the caller unread and undisposed. SchemaValidation is
            // always valid.
            return new CampaignUserGetResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))};
        }
        
        /// <summary>
        /// [Overload] Get request with strongly typed request
        /// </summary>
        /// <param name="request">Strongly Typed Request Object of type CampaignUserGetRequest</param>
        /// <param name="responseFormatters">Optional custom response formatters to handle different
        /// MIME types</param>
        /// <returns>Returns Task of CampaignUserGetResponse</returns>
        public virtual async Task<CampaignUserGetResponse> Get(ApiRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            var path = "adCampaign/AdCampaignMachine/CampaignUser";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
            
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            // A null request throws a NullReferenceException here. Null RawHeaders means no extra
            // headers.
            if(request.RawHeaders != null) 
            {
                foreach(var rawHeader in request.RawHeaders) 
                {
                    // Multiple values are sent as one comma-joined header, and names rejected by
                    // request headers are dropped without error.
                    httpRequest.Headers.TryAddWithoutValidation(rawHeader.Key, String.Join(",", rawHeader.Value));
                }
            }
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignUserGetResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           Formatters = responseFormatters,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
                       };
        }
    }
}
