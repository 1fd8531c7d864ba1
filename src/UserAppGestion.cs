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
    /// Defines the UserAppGestion resource and its actions.
    /// </summary>
    public class UserAppGestion
    {
        /// <summary>
        /// Shared client whose HttpClient sends every request; its base address must end in a slash
        /// so the relative paths below resolve under it.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        /// <summary>
        /// Only the owning client creates this resource, so every instance shares that client's
        /// HttpClient and its default headers.
        /// </summary>
        internal UserAppGestion(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Asynchronously invokes the GET action.
        /// </summary>
        /// <returns></returns>
        public virtual async Task<UserAppGestionGetResponse> Get()
        {
            // An empty ApiRequest carries no raw headers, so only the HttpClient's default headers
            // are sent.
            return await Get(new ApiRequest());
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
        public virtual async Task<UserAppGestionGetResponse> Get(ApiRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Compose HTTP request.
            var requestUri = "UserAppGestion";
            
            // Trim empty query parameter. For example, when the optional 'request.Body' is not provided.
            requestUri = requestUri.Replace("?&", "?");
            
            // The URI is relative, so proxy.Client must have a BaseAddress or SendAsync throws
            // InvalidOperationException.
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
            if (request.RawHeaders != null)
            {
                // The cast requires RawHeaders to be an HttpHeaders instance; any other type
                // throws InvalidCastException here.
                foreach (KeyValuePair<string, IEnumerable<string>> pair in (HttpHeaders)request.RawHeaders)
                {
                    // Multiple values for one header are joined into a single comma-separated
                    // value, for example "a" and "b" become "a,b". TryAddWithoutValidation skips
                    // format checks, and a header that belongs on content rather than on the
                    // request is silently dropped.
                    httpRequestMessage.Headers.TryAddWithoutValidation(pair.Key, string.Join(",", pair.Value));
                }
            }
            
            // Invoke the API.
            var httpResponseMessage = await proxy.Client.SendAsync(httpRequestMessage);
            
            // Compose response.
            var response = new UserAppGestionGetResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                Formatters = responseFormatters,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // Schema validation always reports valid; the content is not checked against
                    // any schema.
                    return new SchemaValidationResults(true);
                }, true),
            };
            // Non-success status codes do not throw; callers must inspect StatusCode before
            // reading RawContent.
            return response;
        }
        
        /// <summary>
        /// Asynchronously invokes the POST action using the specified request.
        /// </summary>
        /// <param name="userinfodto">A body parameter of type UserInfoDTO.</param>
        /// <returns></returns>
        public virtual async Task<UserAppGestionPostResponse> Post(UserInfoDTO userinfodto)
        {
            // Wraps the DTO as the request body with no raw headers and the default formatter.
            return await Post(new UserAppGestionPostRequest(userinfodto));
        }
        
        /// <summary>
        /// Asynchronously invokes the POST action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <param name="responseFormatters">The formatters to use to parse the response.</param>
        /// <returns></returns>
        public virtual async Task<UserAppGestionPostResponse> Post(UserAppGestionPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Compose HTTP request.
            var requestUri = "UserAppGestion";
            
            // Trim empty query parameter. For example, when the optional 'request.Body' is not provided.
            requestUri = requestUri.Replace("?&", "?");
            
            // Custom headers are copied before the body is attached, so they land on the request
            // headers and never on the content headers.
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> pair in (HttpHeaders)request.RawHeaders)
                {
                    httpRequestMessage.Headers.TryAddWithoutValidation(pair.Key, string.Join(",", pair.Value));
                }
            }
            
            // Send request body.
            var content = request.Content;
            // The default JSON formatter is stored back onto the request, so a later reuse of the
            // same request object keeps JSON.
            if (request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            // The declared type is fixed to UserInfoDTO whatever the runtime type of Body is; a
            // null Body is sent as a JSON null.
            httpRequestMessage.Content = new ObjectContent(typeof(UserInfoDTO), content, request.Formatter);
            
            // Invoke the API.
            var httpResponseMessage = await proxy.Client.SendAsync(httpRequestMessage);
            
            // Compose response.
            var response = new UserAppGestionPostResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                Formatters = responseFormatters,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
        
        /// <summary>
        /// Asynchronously invokes the GetByUserAppGestionEmail action.
        /// </summary>
        /// <param name="userAppGestionEmail"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        public virtual async Task<UserAppGestionGetByUserAppGestionEmailResponse> GetByUserAppGestionEmail(string userAppGestionEmail, string email)
        {
            // The route template only contains {userAppGestionEmail}, so the email argument
            // changes nothing in the URI, yet it must still be non-null.
            return await GetByUserAppGestionEmail(new UserAppGestionGetByUserAppGestionEmailRequest(new UserAppGestionUserAppGestionEmailUriParameters { UserAppGestionEmail = userAppGestionEmail, Email = email }));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetByUserAppGestionEmail action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <param name="responseFormatters">The formatters to use to parse the response.</param>
        /// <returns></returns>
        public virtual async Task<UserAppGestionGetByUserAppGestionEmailResponse> GetByUserAppGestionEmail(UserAppGestionGetByUserAppGestionEmailRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Compose HTTP request.
            var requestUri = "UserAppGestion/{userAppGestionEmail}";
            
            // Build up the URI by replacing the URI parameters.
            if (request.UriParameters == null)
            {
                // Validation throws before any request is sent, so a missing parameter never
                // reaches the server.
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            }
            
            // Replace the URI parameters using the parameter name.
            if (request.UriParameters.UserAppGestionEmail == null)
            {
                throw new System.InvalidOperationException("Uri Parameter UserAppGestionEmail cannot be null");
            }
            // The value is inserted without URL encoding; characters such as '/', '?' or '#' in it
            // change the path or start a query.
            requestUri = requestUri.Replace("{userAppGestionEmail}", request.UriParameters.UserAppGestionEmail.ToString());
            
            // Replace the URI parameters using the parameter name.
            if (request.UriParameters.Email == null)
            {
                throw new System.InvalidOperationException("Uri Parameter Email cannot be null");
            }
            // No {email} placeholder exists in the template, so this Replace leaves the URI
            // unchanged.
            requestUri = requestUri.Replace("{email}", request.UriParameters.Email.ToString());
            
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
            var response = new UserAppGestionGetByUserAppGestionEmailResponse()
            {
                RawContent = httpResponseMessage.Content,
                RawHeaders = httpResponseMessage.Headers,
                Formatters = responseFormatters,
                StatusCode = httpResponseMessage.StatusCode,
                ReasonPhrase = httpResponseMessage.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
        
        /// <summary>
        /// Asynchronously invokes the DELETE action.
        /// </summary>
        /// <param name="userAppGestionId"></param>
        /// <returns></returns>
        public virtual async Task<ApiResponse> Delete(string userAppGestionId)
        {
            // The id is placed in the path as a string; a null id makes the request overload throw
            // before sending.
            return await Delete(new UserAppGestionDeleteRequest(new UserAppGestionUserAppGestionIdUriParameters { UserAppGestionId = userAppGestionId }));
        }
        
        /// <summary>
        /// Asynchronously invokes the DELETE action using the specified request.
        /// </summary>
        /// <param name="request">
        /// <para>The request containing URI parameters and the complete URI to be invoked.</para>
        /// <para>URI parameters can be named explicitly or can be provided using the order in which they are defined.</para>
        /// </param>
        /// <returns></returns>
        public virtual async Task<ApiResponse> Delete(UserAppGestionDeleteRequest request)
        {
            // Compose HTTP request.
            var requestUri = "UserAppGestion/{userAppGestionId}";
            
            // Build up the URI by replacing the URI parameters.
            if (request.UriParameters == null)
            {
                // Checked before the id so a request with no parameter object gets a specific
                // message instead of a NullReferenceException.
                throw new System.InvalidOperationException("Uri Parameters cannot be null");
            }
            
            // Replace the URI parameters using the parameter name.
            if (request.UriParameters.UserAppGestionId == null)
            {
                throw new System.InvalidOperationException("Uri Parameter UserAppGestionId cannot be null");
            }
            // The id is inserted without URL encoding, for example "a/b" produces
            // "UserAppGestion/a/b".
            requestUri = requestUri.Replace("{userAppGestionId}", request.UriParameters.UserAppGestionId.ToString());
            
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
                    // The plain ApiResponse has no Formatters, so callers read RawContent
                    // directly.
                    return new SchemaValidationResults(true);
                }, true),
            };
            return response;
        }
    }
}
