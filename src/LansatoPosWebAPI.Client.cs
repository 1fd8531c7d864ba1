/*
 * Wraps a remote HTTP API in typed C# calls: a root client holds one HttpClient with an absolute
 * base address, and its properties hand out small resource objects that each keep a reference back
 * to that client. Each resource method builds a relative path from fixed text plus optional query
 * values or an id, creates an HttpRequestMessage, optionally copies caller headers and a
 * serialised body onto it, and sends it through the shared HttpClient. The reply is returned as a
 * response object holding the raw content, headers, status code and reason phrase, with nothing
 * deserialised or checked at this point. The root client must be constructed first, and any
 * default headers added to it apply to every later request from every resource object.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    


    /// <summary>
    /// Calls on the Evvidor/FullStock path, filtered by an optional MachineId; the first Get takes
    /// only a query, the second a request object that can also carry raw headers and response
    /// formatters.
    /// </summary>
    public class FullStock
    {
        /// <summary>
        /// Root client whose HttpClient every request from this object is sent through; it is
        /// assigned once and never replaced.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        /// <summary>
        /// Internal, so only code in this assembly creates instances, as the Evvidor.FullStock
        /// property does. There is no null check, so a null proxy only surfaces as a
        /// NullReferenceException at the first send.
        /// </summary>
        internal FullStock(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Builds the path, sends it with no per-call headers and wraps the reply; Formatters is
        /// left unset on the result, unlike the request overload.
        /// </summary>
        public virtual async Task<FullStockGetResponse> Get(GetFullStockQuery getfullstockquery)
        {
            string relativePath = "Evvidor/FullStock";
            
            // When the query object is null, no "?" is added and the request goes to the bare
            // path.
            if (getfullstockquery != null)
            {
                relativePath += "?";
                // A null MachineId adds no parameter at all rather than an empty "machineId=".
                if (getfullstockquery.MachineId != null)
                {
                    // The value goes in by string concatenation, so its ToString text is placed in
                    // the path exactly as it is.
                    relativePath = relativePath + "&machineId=" + getfullstockquery.MachineId;
                }
            }
            
            // Each query parameter is appended with a leading "&" after the "?". This turns the
            // first "?&" into "?", so MachineId 5 gives "Evvidor/FullStock?machineId=5". A query
            // object whose MachineId is null leaves the path ending in a bare "?". A null query
            // object sends the plain path.
            relativePath = relativePath.Replace("?&", "?");
            
            // The path is relative, so HttpClient resolves it against the client's BaseAddress
            // when the request is sent.
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            // Transport failures propagate from the await, but a non-success status code does not
            // throw; it comes back in StatusCode for the caller to inspect.
            var response = await proxy.Client.SendAsync(req);
            // The content is handed over unread, and SchemaValidation is a Lazy built with
            // isThreadSafe true whose factory yields a result constructed with true, without
            // reading the body.
            return new FullStockGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Reads request.Query and request.RawHeaders directly, so a null request fails with a
        /// NullReferenceException before anything is sent.
        /// </summary>
        public virtual async Task<FullStockGetResponse> Get(FullStockGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "Evvidor/FullStock";
            
            // A null Query behaves like the null query object in the simple overload: no "?" is
            // added.
            if (request.Query != null)
            {
                relativePath += "?";
                if (request.Query.MachineId != null)
                {
                    relativePath = relativePath + "&machineId=" + request.Query.MachineId;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            // RawHeaders is optional; when it is null, only the HttpClient's default headers go
            // out.
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    // Several values for one name are joined with commas, so ["a","b"] becomes
                    // "a,b". The bool result is ignored, so a name the request headers reject,
                    // such as a content header like Content-Type, is dropped silently.
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            // The HttpClient's DefaultRequestHeaders are added alongside the per-request headers
            // copied above.
            var response = await proxy.Client.SendAsync(req);
            // Formatters carries responseFormatters through unchanged, which is null when the
            // caller omits it.
            return new FullStockGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    


    /// <summary>
    /// Groups the two stock-related resources under one entry point on the root client.
    /// </summary>
    public class Evvidor
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal Evvidor(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Each read constructs a new wrapper around the same proxy. The wrappers hold no other
        /// state, so keeping one instance behaves the same as reading the property again.
        /// </summary>
        public virtual EvvidorStock EvvidorStock { get { return new EvvidorStock(this.proxy); } }
        public virtual FullStock FullStock { get { return new FullStock(this.proxy); } }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    


    /// <summary>
    /// Calls on the DistributionList path: a paged listing, creation by POST, and lookup and
    /// deletion by id. Each operation has a simple overload and a request-object overload that adds
    /// raw headers, and response formatters where the method has that parameter.
    /// </summary>
    public class DistributionList
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal DistributionList(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Page is appended before Length. For example, Page 2 and Length 10 give
        /// "DistributionList?page=2&amp;length=10", and only Length 10 gives
        /// "DistributionList?length=10".
        /// </summary>
        public virtual async Task<DistributionListGetResponse> Get(GetDistributionListQuery getdistributionlistquery)
        {
            string relativePath = "DistributionList";
            
            if (getdistributionlistquery != null)
            {
                relativePath += "?";
                // A null Page is skipped, so Length can end up as the first parameter, still
                // written with its leading "&".
                if (getdistributionlistquery.Page != null)
                {
                    relativePath = relativePath + "&page=" + getdistributionlistquery.Page;
                }
                if (getdistributionlistquery.Length != null)
                {
                    relativePath = relativePath + "&length=" + getdistributionlistquery.Length;
                }
            }
            
            // This runs whether Page or Length was appended first, because each parameter is
            // written with a leading "&".
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Same path rules as the simple Get. Query, RawHeaders and responseFormatters may each be
        /// null, but request itself may not.
        /// </summary>
        public virtual async Task<DistributionListGetResponse> Get(DistributionListGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "DistributionList";
            
            if (request.Query != null)
            {
                relativePath += "?";
                if (request.Query.Page != null)
                {
                    relativePath = relativePath + "&page=" + request.Query.Page;
                }
                if (request.Query.Length != null)
                {
                    relativePath = relativePath + "&length=" + request.Query.Length;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Sends the DTO as the request body. The simple overload always uses a fresh
        /// JsonMediaTypeFormatter, and no extra headers can be supplied.
        /// </summary>
        public virtual async Task<DistributionListPostResponse> Post(DistributionListDTO distributionlistdto)
        {
            string relativePath = "DistributionList";
            // The path has no "?" here, so this Replace leaves it unchanged.
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Post, relativePath);
            // ObjectContent takes its Content-Type header from the formatter and writes the object
            // out when the request is sent.
            req.Content = new ObjectContent(typeof(DistributionListDTO), distributionlistdto, new JsonMediaTypeFormatter());
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListPostResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        /// <summary>
        /// Like the simple Post, but it copies caller headers and uses the formatter carried on the
        /// request object.
        /// </summary>
        public virtual async Task<DistributionListPostResponse> Post(DistributionListPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "DistributionList";
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Post, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            // This writes the default back onto the caller's request object, so after the call
            // request.Formatter is a JsonMediaTypeFormatter even if it was null before.
            if (request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            
            // ObjectContent checks that the formatter can write DistributionListDTO and throws
            // InvalidOperationException if it cannot, so a custom formatter must support that
            // type.
            req.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.DistributionListDTO), request.Content, request.Formatter);
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListPostResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Substitutes the id into the path template with no checks. For example, "42" gives
        /// "DistributionList/42".
        /// </summary>
        public virtual async Task<DistributionListGetByDistributionListIdResponse> GetByDistributionListId(String distributionListId)
        {
            string relativePath = "DistributionList/{distributionListId}";
            // Calling ToString on a null id throws a NullReferenceException, whereas the request
            // overload reports a null id as an InvalidOperationException.
            relativePath = relativePath.Replace("{distributionListId}", distributionListId.ToString());
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListGetByDistributionListIdResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        /// <summary>
        /// Both UriParameters checks run before any request is built, so a missing id throws
        /// InvalidOperationException and nothing is sent.
        /// </summary>
        public virtual async Task<DistributionListGetByDistributionListIdResponse> GetByDistributionListId(DistributionListGetByDistributionListIdRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "DistributionList/{distributionListId}";
            
            // The message differs from the one below, so a caller can tell a missing parameter
            // object from a missing id.
            if (request.UriParameters == null)
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if (request.UriParameters.DistributionListId == null)
            {
                throw new InvalidOperationException("Uri Parameter DistributionListId cannot be null");
            }
            // The id's ToString text replaces the placeholder verbatim.
            relativePath = relativePath.Replace("{distributionListId}", request.UriParameters.DistributionListId.ToString());
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            var response = await proxy.Client.SendAsync(req);
            return new DistributionListGetByDistributionListIdResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Returns the general ApiResponse type rather than a dedicated response type, and, like
        /// the other simple overloads, sets no Formatters.
        /// </summary>
        public virtual async Task<RAML.Api.Core.ApiResponse> Delete(String distributionListId)
        {
            string relativePath = "DistributionList/{distributionListId}";
            relativePath = relativePath.Replace("{distributionListId}", distributionListId.ToString());
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Delete, relativePath);
            
            var response = await proxy.Client.SendAsync(req);
            return new RAML.Api.Core.ApiResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// The request overload for DELETE has no responseFormatters parameter, so Formatters stays
        /// unset here too.
        /// </summary>
        public virtual async Task<RAML.Api.Core.ApiResponse> Delete(DistributionListDeleteRequest request)
        {
            string relativePath = "DistributionList/{distributionListId}";
            
            if (request.UriParameters == null)
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if (request.UriParameters.DistributionListId == null)
            {
                throw new InvalidOperationException("Uri Parameter DistributionListId cannot be null");
            }
            // Same substitution as the GET by id, after the same two null checks.
            relativePath = relativePath.Replace("{distributionListId}", request.UriParameters.DistributionListId.ToString());
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Delete, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            var response = await proxy.Client.SendAsync(req);
            return new RAML.Api.Core.ApiResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    


    /// <summary>
    /// Paged, read-only listing on the Incidences path, built with the same Page and Length rules
    /// as the DistributionList listing.
    /// </summary>
    public class Incidences
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal Incidences(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// A null query object sends "Incidences" with no query string, and Page is appended before
        /// Length.
        /// </summary>
        public virtual async Task<IncidencesGetResponse> Get(GetIncidencesQuery getincidencesquery)
        {
            string relativePath = "Incidences";
            
            if (getincidencesquery != null)
            {
                relativePath += "?";
                if (getincidencesquery.Page != null)
                {
                    relativePath = relativePath + "&page=" + getincidencesquery.Page;
                }
                if (getincidencesquery.Length != null)
                {
                    relativePath = relativePath + "&length=" + getincidencesquery.Length;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            var response = await proxy.Client.SendAsync(req);
            return new IncidencesGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// A null request throws on request.Query before sending. A null Query or null RawHeaders
        /// is allowed.
        /// </summary>
        public virtual async Task<IncidencesGetResponse> Get(IncidencesGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "Incidences";
            
            if (request.Query != null)
            {
                relativePath += "?";
                if (request.Query.Page != null)
                {
                    relativePath = relativePath + "&page=" + request.Query.Page;
                }
                if (request.Query.Length != null)
                {
                    relativePath = relativePath + "&length=" + request.Query.Length;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            var response = await proxy.Client.SendAsync(req);
            return new IncidencesGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    


    /// <summary>
    /// Listing on the PlayList path, filtered by an optional MachineId the same way as FullStock.
    /// </summary>
    public class PlayList
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal PlayList(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// A null query object sends the bare path, and a non-null one with a null MachineId leaves
        /// a trailing "?".
        /// </summary>
        public virtual async Task<PlayListGetResponse> Get(GetPlayListQuery getplaylistquery)
        {
            string relativePath = "PlayList";
            
            if (getplaylistquery != null)
            {
                relativePath += "?";
                if (getplaylistquery.MachineId != null)
                {
                    relativePath = relativePath + "&machineId=" + getplaylistquery.MachineId;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            var response = await proxy.Client.SendAsync(req);
            return new PlayListGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
        
        
        /// <summary>
        /// Same path rules as the simple Get, plus the caller headers from request.RawHeaders and
        /// the responseFormatters passed through to the result.
        /// </summary>
        public virtual async Task<PlayListGetResponse> Get(PlayListGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativePath = "PlayList";
            
            if (request.Query != null)
            {
                relativePath += "?";
                if (request.Query.MachineId != null)
                {
                    relativePath = relativePath + "&machineId=" + request.Query.MachineId;
                }
            }
            
            relativePath = relativePath.Replace("?&", "?");
            
            var req = new HttpRequestMessage(HttpMethod.Get, relativePath);
            
            if (request.RawHeaders != null)
            {
                foreach(var item in request.RawHeaders)
                {
                    req.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
                }
            }
            
            var response = await proxy.Client.SendAsync(req);
            return new PlayListGetResponse 
            {
                RawContent = response.Content, 
                RawHeaders = response.Headers, 
                Formatters = responseFormatters, 
                StatusCode = response.StatusCode, 
                ReasonPhrase = response.ReasonPhrase
,SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => new RAML.Api.Core.SchemaValidationResults(true), true)
            };
        }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Models;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;

    /// <summary>
    /// Root of the API: it owns or borrows the HttpClient and is the factory for every resource
    /// wrapper.
    /// </summary>
    public class LansatoPosWebAPIClient
    {
        /// <summary>
        /// Readonly and assigned in either constructor, so every resource object created from this
        /// instance shares one HttpClient and its default headers.
        /// </summary>
        protected readonly HttpClient client;
        public const string BaseUri = "http://203.0.113.10:8029/";
        
        
        /// <summary>
        /// Both constructors set Enabled and RaiseExceptions to true. The private setter means
        /// outside code can change only the settings' properties, not swap the object.
        /// </summary>
        public RAML.Api.Core.SchemaValidationSettings SchemaValidation { get; private set; }
        
        
        /// <summary>
        /// Internal accessor used by the resource classes to send their requests.
        /// </summary>
        internal HttpClient Client
        {
            get
            {
                return client;
            }
        }
        
        public string OAuthAccessToken { get; set; }
        
        public string OAuthAuthorizeUrl
        {
            get { return oauthAuthorizeUrl; }
            set { oauthAuthorizeUrl = value; }
        }
        
        public string OAuthAccessTokenUrl
        {
            get { return oauthAccessTokenUrl; }
            set { oauthAccessTokenUrl = value; }
        }
        
        private string oauthAuthorizeUrl = "";
        private string oauthAccessTokenUrl = "http://203.0.113.10:8029/api/oauth2/token";
        
        
        /// <summary>
        /// The endpoint must be an absolute URI with every template placeholder already filled in.
        /// </summary>
        public LansatoPosWebAPIClient(string endpointUrl)
        {
            SchemaValidation = new RAML.Api.Core.SchemaValidationSettings { Enabled = true, RaiseExceptions = true };
            // Null, empty and whitespace-only strings are all rejected with an ArgumentException
            // that names the endpointUrl parameter.
            if (String.IsNullOrWhiteSpace(endpointUrl))
            {
                throw new ArgumentException("You must specify the endpoint URL", "endpointUrl");
            }
            // Any "{" triggers the check. For an endpoint containing "{tenant}" and "{env}", the
            // message lists "tenant, env".
            if (endpointUrl.Contains("{"))
            {
                // The capture group takes everything between a "{" and the next "}", so each
                // placeholder's name is reported without its braces.
                Regex uriParameterRegex = new Regex(@"\{([^\}]+)\}");
                MatchCollection matches = uriParameterRegex.Matches(endpointUrl);
                List<string> parameters = new List<string>();
                foreach(Match match in matches)
                {
                    parameters.Add(match.Groups[1].Value);
                }
                throw new InvalidOperationException("Please replace parameter/s " + String.Join(", ", parameters) + " in the URL before passing it to the constructor ");
            }
            // new Uri throws UriFormatException for a relative or malformed string. Relative
            // request paths are resolved against this base, so a base path without a trailing
            // slash has its last segment replaced.
            client = new HttpClient { BaseAddress = new Uri(endpointUrl) };
        }
        
        /// <summary>
        /// Borrows a caller-supplied HttpClient, so its existing default headers and handlers apply
        /// to every call. A null argument fails with a NullReferenceException when BaseAddress is
        /// read.
        /// </summary>
        public LansatoPosWebAPIClient(HttpClient httpClient)
        {
            // The resource classes send only relative paths, so without a BaseAddress none of
            // their requests could be resolved.
            if (httpClient.BaseAddress == null)
            {
                throw new InvalidOperationException("You must set the BaseAddress property of the HttpClient instance");
            }
            client = httpClient;
            // Set after the HttpClient checks, with the same values as the string constructor.
            SchemaValidation = new RAML.Api.Core.SchemaValidationSettings { Enabled = true, RaiseExceptions = true };
        }
        
        /// <summary>
        /// Each property read creates a fresh wrapper around this client.
        /// </summary>
        public virtual Account Account { get { return new Account(this); } }
        public virtual Machine Machine { get { return new Machine(this); } }
        public virtual Product Product { get { return new Product(this); } }
        public virtual Device Device { get { return new Device(this); } }
        public virtual AdCampaign AdCampaign { get { return new AdCampaign(this); } }
        public virtual AdCampaignMachineLane AdCampaignMachineLane { get { return new AdCampaignMachineLane(this); } }
        public virtual MultimediaElement MultimediaElement { get { return new MultimediaElement(this); } }
        public virtual UserAppMobile UserAppMobile { get { return new UserAppMobile(this); } }
        public virtual UserAppGestion UserAppGestion { get { return new UserAppGestion(this); } }
        public virtual AdCampaignsAsociatedMachine AdCampaignsAsociatedMachine { get { return new AdCampaignsAsociatedMachine(this); } }
        public virtual Provider Provider { get { return new Provider(this); } }
        public virtual Company Company { get { return new Company(this); } }
        public virtual Evvidor Evvidor { get { return new Evvidor(this); } }
        public virtual DistributionList DistributionList { get { return new DistributionList(this); } }
        public virtual Incidences Incidences { get { return new Incidences(this); } }
        public virtual PlayList PlayList { get { return new PlayList(this); } }
        
        /// <summary>
        /// Goes through DefaultRequestHeaders.Add, which validates the name and value and throws
        /// when they fail. The header then applies to every later request from every resource
        /// object, including when the HttpClient was passed in by the caller.
        /// </summary>
        public void AddDefaultRequestHeader(string name, string value)
        {
            client.DefaultRequestHeaders.Add(name, value);
        }
        
        /// <summary>
        /// Multi-value form of the method above. DefaultRequestHeaders is shared state, so headers
        /// should be added before requests are in flight rather than while they are being sent.
        /// </summary>
        public void AddDefaultRequestHeader(string name, IEnumerable<string> values)
        {
            client.DefaultRequestHeaders.Add(name, values);
        }
    }
    
}

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    using Newtonsoft.Json;
    using RAML.Api.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    
    
    /// <summary>
    ///  for work with User
    /// </summary>
    public class UserInfoDTO
    {
    
        /// <summary>
        ///  IDEN into Main Database
        /// </summary>
        public string Id { get; set;}
        
        /// <summary>
        ///  User Name
        /// </summary>
        public string UserName { get; set;}
        
        /// <summary>
        ///  User Last Name - 1
        /// </summary>
        public string LastName1 { get; set;}
        
        /// <summary>
        ///  User Last Name - 2
        /// </summary>
        public string LastName2 { get; set;}
        
        /// <summary>
        ///  User Password
        /// </summary>
        public string Password { get; set;}
        
        /// <summary>
        ///  User Day of Birth
        /// </summary>
        public System.Nullable<System.DateTime> BirthDay { get; set;}
        
        /// <summary>
        ///  User Email
        /// </summary>
        public string Email { get; set;}
        
        /// <summary>
        ///  User Role
        /// </summary>
        public string Role { get; set;}
        
        /// <summary>
        ///  Company IDEN
        /// </summary>
        public string IdCompany { get; set;}
        
        /// <summary>
        ///  Company Name
        /// </summary>
        public string NameCompany { get; set;}
        
        /// <summary>
        ///  User Create IDEN
        /// </summary>
        public string IdUserCreate { get; set;}
        
        /// <summary>
        ///  User gendeds
        /// </summary>
        public string Gender { get; set;}
        
        /// <summary>
        ///  User logon Type normal, facebook
        /// </summary>
        public string RegisterType { get; set;}
        
        /// <summary>
        ///  Device Identifier
        /// </summary>
        public string DeviceIdentifier { get; set;}
        
        /// <summary>
        ///  Device Platform
        /// </summary>
        public string Platform { get; set;}
        
        /// <summary>
        ///  Device Platform Version
        /// </summary>
        public string PlatformVersion { get; set;}
        
        /// <summary>
        ///  Device Model
        /// </summary>
        public string DeviceModel { get; set;}
        
        /// <summary>
        ///  User State
        /// </summary>
        public System.Nullable<int> UserStatus { get; set;}
    }
}

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    using Newtonsoft.Json;
    using RAML.Api.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    
    
    /// <summary>
    ///  for work with Company
    /// </summary>
    public class CompanyDTO
    {
    
        /// <summary>
        ///  System Identifier
        /// </summary>
        public string Id { get; set;}
        
        /// <summary>
        ///  Name
        /// </summary>
        public string Name { get; set;}
        
        /// <summary>
        ///  CIF
        /// </summary>
        public string CIF { get; set;}
    }
}
