/*
 * Exposes the adCampaign/AdCampaignMachine HTTP endpoints as async methods. Each method builds a
 * relative URI, sends one request through the shared client held by the parent proxy, and wraps
 * the raw reply in a typed response object. Every operation has two overloads: one takes plain
 * arguments, the other a request object that can also carry extra headers, a body formatter and
 * response formatters. URI templates are filled by string replacement, and optional query pieces
 * are appended with a leading "&" that a final "?&" to "?" replacement tidies up. No method reads
 * the response body or checks the status code; that is left to the caller through the returned
 * object.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using RAML.Api.Core;

using Lansato.Evvidor.LansatoPosWebAPI.Models;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    /// <summary>
    /// Keeps no per-request state, only the proxy, so the same instance can issue any number of
    /// requests, and each call builds its own request message.
    /// </summary>
    public class AdCampaignMachine
    {
        /// <summary>
        /// Parent client whose Client property sends every request. The URIs built here are
        /// relative, so the target host comes from that client and not from this class.
        /// </summary>
        readonly LansatoPosWebAPIClient proxy;

        /// <summary>
        /// Internal, so only code in this assembly can create an instance and hand it the shared
        /// proxy.
        /// </summary>
        internal AdCampaignMachine(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// Returns a new CampaignUser on every access, each bound to the same proxy; nothing is
        /// cached between accesses.
        /// </summary>
        public virtual CampaignUser CampaignUser => new CampaignUser(proxy);

        /// <summary>
        /// Sends a bare GET with no extra headers and no body. The status code is copied into the
        /// result rather than checked, so a failing status does not throw here and the caller must
        /// inspect StatusCode.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetResponse> Get()
        {
            var relativeUri = "adCampaign/AdCampaignMachine";

            // This URI has no query part, so the replacement leaves it unchanged. It is the same
            // normalizing step every method runs after any query parameters have been added.
            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // Exceptions thrown by SendAsync, such as connection failures, are not caught and
            // reach the caller through the returned task.
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            // The response message is not disposed here, so RawContent stays readable by the
            // caller. SchemaValidation is a thread-safe Lazy built from the constant true without
            // looking at the content. Formatters is left unset in the plain overloads.
            return new AdCampaignMachineGetResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Uses the same endpoint as the plain Get, but copies the caller's headers onto the
        /// request and stores responseFormatters in the result. A null request throws
        /// NullReferenceException at the header check.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetResponse> Get(ApiRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine";

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // Each header's values are joined with commas into one value, so Accept with the
            // values "a" and "b" is sent as "a,b". The bool returned by TryAddWithoutValidation is
            // ignored, so a header the request header collection refuses, such as a content
            // header, is dropped without an error.
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));

            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Posts the DTO as the request body to the same path the Get overloads use.
        /// </summary>
        public virtual async Task<AdCampaignMachinePostResponse> Post(AdCampaignMachineDTO adcampaignmachinedto)
        {
            var relativeUri = "adCampaign/AdCampaignMachine";

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Post, relativeUri);
            // ObjectContent keeps a reference to the DTO and writes it with the JSON formatter
            // only when the content is serialized during sending.
            requestMsg.Content = new ObjectContent<AdCampaignMachineDTO>(adcampaignmachinedto, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachinePostResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Takes the body from request.Content and any extra headers from request.RawHeaders.
        /// Headers are added before the content is attached, so they land on the request headers
        /// only.
        /// </summary>
        public virtual async Task<AdCampaignMachinePostResponse> Post(AdCampaignMachinePostRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine";

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Post, relativeUri);
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
            // A missing formatter is replaced with a JSON formatter on the caller's own request
            // object. After the call, request.Formatter is no longer null.
            if (request.Formatter == null)
                request.Formatter = new System.Net.Http.Formatting.JsonMediaTypeFormatter();

            // The declared type is fixed to AdCampaignMachineDTO, so request.Content has to be
            // that type, a subtype or null. ObjectContent throws when it is given an object of
            // another type.
            requestMsg.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignMachineDTO), request.Content, request.Formatter);
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachinePostResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// The result is the template with AdCampaignIdMachineId put in, so "12" gives
        /// adCampaign/AdCampaignMachine/12. ToString is called on every argument, so a null one
        /// throws NullReferenceException before anything is sent.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignIdMachineIdResponse> GetByAdCampaignIdMachineId(string AdCampaignIdMachineId, string idAdCampaign, string idMachine)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignIdMachineId}";

            relativeUri = relativeUri.Replace("{AdCampaignIdMachineId}", AdCampaignIdMachineId.ToString());
            relativeUri = relativeUri.Replace("{idAdCampaign}", idAdCampaign.ToString());
            relativeUri = relativeUri.Replace("{idMachine}", idMachine.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetByAdCampaignIdMachineIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Validates UriParameters and then each of its three values in turn. It throws
        /// InvalidOperationException for the first one that is null, so no request is built or sent
        /// unless all of them are set.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignIdMachineIdResponse> GetByAdCampaignIdMachineId(AdCampaignMachineGetByAdCampaignIdMachineIdRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignIdMachineId}";
            if (request.UriParameters == null)
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            if (request.UriParameters.AdCampaignIdMachineId == null)
                throw new System.InvalidOperationException("Uri Parameter AdCampaignIdMachineId cannot be null");
            relativeUri = relativeUri.Replace("{AdCampaignIdMachineId}", request.UriParameters.AdCampaignIdMachineId.ToString());
            if (request.UriParameters.IdAdCampaign == null)
                throw new System.InvalidOperationException("Uri Parameter IdAdCampaign cannot be null");
            relativeUri = relativeUri.Replace("{idAdCampaign}", request.UriParameters.IdAdCampaign.ToString());
            if (request.UriParameters.IdMachine == null)
                throw new System.InvalidOperationException("Uri Parameter IdMachine cannot be null");
            relativeUri = relativeUri.Replace("{idMachine}", request.UriParameters.IdMachine.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // Extra headers are copied the same way as in the other request-object overloads, with
            // comma-joined values and refused headers skipped.
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));

            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetByAdCampaignIdMachineIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Sends a GET for one record by id, so "5" gives adCampaign/AdCampaignMachine/5. The value
        /// is inserted as is, without URL escaping, so a "/" or "?" inside it changes the path or
        /// starts a query.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignMachineIdResponse> GetByAdCampaignMachineId(string AdCampaignMachineId)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignMachineId}";

            relativeUri = relativeUri.Replace("{AdCampaignMachineId}", AdCampaignMachineId.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetByAdCampaignMachineIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Requires UriParameters and its AdCampaignMachineId and throws InvalidOperationException
        /// before any request is built if either is null.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignMachineIdResponse> GetByAdCampaignMachineId(AdCampaignMachineGetByAdCampaignMachineIdRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignMachineId}";
            if (request.UriParameters == null)
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            if (request.UriParameters.AdCampaignMachineId == null)
                throw new System.InvalidOperationException("Uri Parameter AdCampaignMachineId cannot be null");
            relativeUri = relativeUri.Replace("{AdCampaignMachineId}", request.UriParameters.AdCampaignMachineId.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));

            // This request path has the same shape as the ones built by
            // GetByAdCampaignIdMachineId, Delete and GetByAdCampaignsUserId. Only the HTTP method
            // and the optional query string tell those requests apart.
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetByAdCampaignMachineIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Sends DELETE to adCampaign/AdCampaignMachine/&lt;id&gt; with no body. Whether anything
        /// was removed is only visible through StatusCode and RawContent on the result.
        /// </summary>
        public virtual async Task<AdCampaignMachineDeleteResponse> Delete(string AdCampaignMachineId)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignMachineId}";

            relativeUri = relativeUri.Replace("{AdCampaignMachineId}", AdCampaignMachineId.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Delete, relativeUri);
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineDeleteResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Checks UriParameters and AdCampaignMachineId first and throws InvalidOperationException
        /// if either is null. It then adds the caller's headers like the other request-object
        /// overloads.
        /// </summary>
        public virtual async Task<AdCampaignMachineDeleteResponse> Delete(AdCampaignMachineDeleteRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{AdCampaignMachineId}";
            if (request.UriParameters == null)
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            if (request.UriParameters.AdCampaignMachineId == null)
                throw new System.InvalidOperationException("Uri Parameter AdCampaignMachineId cannot be null");
            relativeUri = relativeUri.Replace("{AdCampaignMachineId}", request.UriParameters.AdCampaignMachineId.ToString());

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Delete, relativeUri);
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));

            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineDeleteResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// Fills the path segment and optionally adds an idUser query. For example, "7" with IdUser
        /// "3" yields adCampaign/AdCampaignMachine/7?idUser=3, and "7" with a null query object
        /// yields adCampaign/AdCampaignMachine/7.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignsUserIdResponse> GetByAdCampaignsUserId(string adCampaignsUserId, GetByAdCampaignsUserIdAdCampaignMachineQuery getbyadcampaignsuseridadcampaignmachinequery)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{adCampaignsUserId}";

            relativeUri = relativeUri.Replace("{adCampaignsUserId}", adCampaignsUserId.ToString());

            // When the query object is null, no "?" is added at all. When it is present, "?" is
            // added even if IdUser is null, which leaves a trailing "?" as in
            // adCampaign/AdCampaignMachine/7?.
            if (getbyadcampaignsuseridadcampaignmachinequery != null)
            {
                relativeUri = relativeUri + "?";
                // The parameter is written with a leading "&" and its value is appended without
                // escaping. The replacement below turns "7?&idUser=3" into "7?idUser=3".
                if (getbyadcampaignsuseridadcampaignmachinequery.IdUser != null)
                    relativeUri = relativeUri + "&idUser=" + getbyadcampaignsuseridadcampaignmachinequery.IdUser;
            }

            // The replacement only acts on the first "?&" pair that this method can produce. An
            // idUser value that itself contains "?&" would be changed too.
            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            return new AdCampaignMachineGetByAdCampaignsUserIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }

        /// <summary>
        /// This overload takes the path value from request.UriParameters, which is required, and
        /// the query from request.Query, which is optional and follows the same rules as the plain
        /// overload.
        /// </summary>
        public virtual async Task<AdCampaignMachineGetByAdCampaignsUserIdResponse> GetByAdCampaignsUserId(AdCampaignMachineGetByAdCampaignsUserIdRequest request, IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
            var relativeUri = "adCampaign/AdCampaignMachine/{adCampaignsUserId}";
            if (request.UriParameters == null)
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            if (request.UriParameters.AdCampaignsUserId == null)
                throw new System.InvalidOperationException("Uri Parameter AdCampaignsUserId cannot be null");
            relativeUri = relativeUri.Replace("{adCampaignsUserId}", request.UriParameters.AdCampaignsUserId.ToString());
            // A null Query adds nothing. A present Query with a null IdUser still leaves a
            // trailing "?".
            if (request.Query != null)
            {
                relativeUri = relativeUri + "?";
                if (request.Query.IdUser != null)
                    relativeUri = relativeUri + "&idUser=" + request.Query.IdUser;
            }

            relativeUri = relativeUri.Replace("?&", "?");

            var requestMsg = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // Headers are copied only after the URI is complete, so a failed parameter check above
            // never creates a request message.
            if (request.RawHeaders != null)
                foreach (var h in request.RawHeaders)
                    requestMsg.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));

            var responseMsg = await proxy.Client.SendAsync(requestMsg);
                        
            // The result carries the caller's responseFormatters alongside the raw content,
            // headers, status and reason phrase. The response body is not read here.
            return new AdCampaignMachineGetByAdCampaignsUserIdResponse()
            {
                RawContent = responseMsg.Content,
                RawHeaders = responseMsg.Headers,
                Formatters = responseFormatters,
                StatusCode = responseMsg.StatusCode,
                ReasonPhrase = responseMsg.ReasonPhrase,
                SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true)
            };

        }
    }
}
