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
    /// CampaignType:  Ingresar un tipo de campaña
    /// </summary>
    public class CampaignType
    {    
        /// <summary>
        /// Shared owner of the HttpClient. Every request in this class goes through its Client, so
        /// base address, default headers and timeout come from there.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        /// <summary>
        /// Internal, so instances are only created from inside this assembly, normally by the
        /// client that passes itself in.
        /// </summary>
        internal CampaignType(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Listar all registros CampaignType
        /// </summary>
        /// <returns>Returns Task of CampaignTypeGetResponse</returns>
        public virtual async Task<CampaignTypeGetResponse> Get()
        {
            // Relative path, resolved by HttpClient against the client's BaseAddress. If the base
            // address has no trailing slash, its last segment is replaced rather than extended.
            var path = "adCampaign/campaignType";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
             
            // No body and no per-call headers. Only the client's default headers are sent.
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            // SendAsync does not throw on 4xx or 5xx, so callers must check StatusCode on the
            // returned response themselves.
            var response = await proxy.Client.SendAsync(httpRequest);

            // The response content is handed over unread and undisposed. The caller owns it and
            // decides how to deserialize it. SchemaValidation is always reported as valid and is
            // never computed against a schema.
            return new CampaignTypeGetResponse  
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
        /// <param name="request">Strongly Typed Request Object of type CampaignTypeGetRequest</param>
        /// <param name="responseFormatters">Optional custom response formatters to handle different
        /// MIME types</param>
        /// <returns>Returns Task of CampaignTypeGetResponse</returns>
        public virtual async Task<CampaignTypeGetResponse> Get(ApiRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            var path = "adCampaign/campaignType";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
            
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            // A null request throws a NullReferenceException here. A null RawHeaders only means no
            // extra headers are added.
            if(request.RawHeaders != null) 
            {
                foreach(var rawHeader in request.RawHeaders) 
                {
                    // Multiple values for one key are joined into one comma-separated value, e.g.
                    // ["a","b"] becomes "a,b". TryAddWithoutValidation returns false without
                    // throwing for names that cannot go on request headers, such as Content-Type,
                    // so such entries are silently dropped.
                    httpRequest.Headers.TryAddWithoutValidation(rawHeader.Key, String.Join(",", rawHeader.Value));
                }
            }
            var response = await proxy.Client.SendAsync(httpRequest);

            // Formatters may be null, in which case the caller gets whatever default the response
            // type applies.
            return new CampaignTypeGetResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           Formatters = responseFormatters,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
                       };
        }
        
        /// <summary>
        /// Ingresar un tipo de campaña
        /// </summary>
        /// <param name="campaigntypedto">A strongly-typed model of the required property as defined in the RAML document.</param>
        /// <returns>Returns Task of CampaignTypePutResponse</returns>
        public virtual async Task<CampaignTypePutResponse> Put(CampaignTypeDTO campaigntypedto)
        {
            var path = "adCampaign/campaignType";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
             
            var httpRequest = new HttpRequestMessage(HttpMethod.Put, path);
            // The DTO is serialized as JSON with a fresh default formatter, so the client's own
            // formatter settings are not used for this body.
            httpRequest.Content = new ObjectContent<CampaignTypeDTO>(campaigntypedto, new JsonMediaTypeFormatter());
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypePutResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))};
        }
        
        /// <summary>
        /// [Overload] Put request with strongly typed request
        /// </summary>
        /// <param name="request">Strongly Typed Request Object of type CampaignTypePutRequest</param>
        /// <param name="responseFormatters">Optional custom response formatters to handle different
        /// MIME types</param>
        /// <returns>Returns Task of CampaignTypePutResponse</returns>
        public virtual async Task<CampaignTypePutResponse> Put(CampaignTypePutRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            var path = "adCampaign/campaignType";
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
            
            var httpRequest = new HttpRequestMessage(HttpMethod.Put, path);
            if(request.RawHeaders != null) 
            {
                foreach(var rawHeader in request.RawHeaders) 
                {
                    httpRequest.Headers.TryAddWithoutValidation(rawHeader.Key, String.Join(",", rawHeader.Value));
                }
            }
            // This assigns a default JSON formatter on the caller's request object, so the change
            // stays visible to the caller after the call returns.
            if(request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            httpRequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.CampaignTypeDTO), request.Content, request.Formatter);
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypePutResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           Formatters = responseFormatters,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
                       };
        }
        
        /// <summary>
        /// Ingresar un tipo de campaña
        /// </summary>
        /// <param name="campaignTypeId">Uri Parameter campaignTypeId as defined in raml spec</param>
        /// <returns>Returns Task of CampaignTypeGetByCampaignTypeIdResponse</returns>
        public virtual async Task<CampaignTypeGetByCampaignTypeIdResponse> GetByCampaignTypeId(string campaignTypeId)
        {
            var path = "adCampaign/campaignType/{campaignTypeId}";
            // The id is inserted as-is, without URL escaping. For example "7" gives
            // "adCampaign/campaignType/7", but an id containing "/" or "?" changes the path or
            // starts a query. A null id throws a NullReferenceException here, not an
            // InvalidOperationException.
            path = path.Replace("{campaignTypeId}", campaignTypeId.ToString());
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
             
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypeGetByCampaignTypeIdResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))};
        }
        
        /// <summary>
        /// [Overload] GetByCampaignTypeId request with strongly typed request
        /// </summary>
        /// <param name="request">Strongly Typed Request Object of type CampaignTypeGetByCampaignTypeIdRequest</param>
        /// <param name="responseFormatters">Optional custom response formatters to handle different
        /// MIME types</param>
        /// <returns>Returns Task of CampaignTypeGetByCampaignTypeIdResponse</returns>
        public virtual async Task<CampaignTypeGetByCampaignTypeIdResponse> GetByCampaignTypeId(CampaignTypeGetByCampaignTypeIdRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            var path = "adCampaign/campaignType/{campaignTypeId}";
            // Both checks run before any request is built, so a missing id fails fast without
            // touching the network.
            if(request.UriParameters == null) 
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if(request.UriParameters.CampaignTypeId == null) 
            {
                throw new InvalidOperationException("Uri Parameter CampaignTypeId cannot be null");
            }
            // The id is not escaped, same as in the string overload.
            path = path.Replace("{campaignTypeId}", request.UriParameters.CampaignTypeId.ToString());
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
            
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, path);
            if(request.RawHeaders != null) 
            {
                foreach(var rawHeader in request.RawHeaders) 
                {
                    httpRequest.Headers.TryAddWithoutValidation(rawHeader.Key, String.Join(",", rawHeader.Value));
                }
            }
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypeGetByCampaignTypeIdResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           Formatters = responseFormatters,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
                       };
        }
        
        /// <summary>
        /// FIltrar un tipo de campaña
        /// </summary>
        /// <param name="campaignTypeId">Uri Parameter campaignTypeId as defined in raml spec</param>
        /// <returns>Returns Task of CampaignTypeDeleteResponse</returns>
        public virtual async Task<CampaignTypeDeleteResponse> Delete(string campaignTypeId)
        {
            var path = "adCampaign/campaignType/{campaignTypeId}";
            // The id is not escaped, and a null id throws a NullReferenceException. An empty id
            // gives "adCampaign/campaignType/", which targets the collection path with DELETE.
            path = path.Replace("{campaignTypeId}", campaignTypeId.ToString());
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
             
            // Each call builds a new HttpRequestMessage, because a message instance cannot be sent
            // twice.
            var httpRequest = new HttpRequestMessage(HttpMethod.Delete, path);
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypeDeleteResponse  
                       {
                           RawContent = response.Content, 
                           RawHeaders = response.Headers,
                           
                           
                           StatusCode = response.StatusCode,
                           ReasonPhrase = response.ReasonPhrase,
                           SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))};
        }
        
        /// <summary>
        /// [Overload] Delete request with strongly typed request
        /// </summary>
        /// <param name="request">Strongly Typed Request Object of type CampaignTypeDeleteRequest</param>
        /// <param name="responseFormatters">Optional custom response formatters to handle different
        /// MIME types</param>
        /// <returns>Returns Task of CampaignTypeDeleteResponse</returns>
        public virtual async Task<CampaignTypeDeleteResponse> Delete(CampaignTypeDeleteRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            var path = "adCampaign/campaignType/{campaignTypeId}";
            // These are the same guards as in GetByCampaignTypeId. They make the typed overload
            // throw an InvalidOperationException where the string overload would fail with a
            // NullReferenceException.
            if(request.UriParameters == null) 
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if(request.UriParameters.CampaignTypeId == null) 
            {
                throw new InvalidOperationException("Uri Parameter CampaignTypeId cannot be null");
            }
            path = path.Replace("{campaignTypeId}", request.UriParameters.CampaignTypeId.ToString());
            // adding / at the end of the resource path causes issues when building the url - especially when we have params
            path = path.Replace("?&", "?");
            
            var httpRequest = new HttpRequestMessage(HttpMethod.Delete, path);
            if(request.RawHeaders != null) 
            {
                foreach(var rawHeader in request.RawHeaders) 
                {
                    // Header values are joined with commas, and names that cannot be added are
                    // silently skipped, as in Get.
                    httpRequest.Headers.TryAddWithoutValidation(rawHeader.Key, String.Join(",", rawHeader.Value));
                }
            }
            var response = await proxy.Client.SendAsync(httpRequest);

            return new CampaignTypeDeleteResponse  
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
