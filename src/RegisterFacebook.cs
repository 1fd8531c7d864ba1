using Lansato.Evvidor.LansatoPosWebAPI.Models;
using RAML.Api.Core;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
    /// <summary>
    /// Client wrapper for the POST call that registers a user through Facebook login. The path is
    /// relative, so it is resolved against the proxy client's base address.
    /// </summary>
    public class RegisterFacebook
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal RegisterFacebook(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        #region /account/register/registerFacebook
        /// <summary>
        /// Used to the trace a 'POST' request at '/account/register/registerFacebook'
        /// </summary>
        /// <param name="userinfodto">An instance of <see cref="Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO"/></param>
        /// <returns>Returns an awaitable Task which will provide an instance of <see cref="RegisterFacebookPostResponse"/> upon completion.</returns>
        /// <exception cref="T:System.Net.Http.HttpRequestException">Thrown when an exception occurred sending the request, such as no network connection or a DNS problem.</exception>
        public virtual async Task<RegisterFacebookPostResponse> Post(UserInfoDTO userinfodto)
        {
            var pathBuilder = new System.Text.StringBuilder("account/register/registerFacebook");

            // The path has no query string, so this replacement has no effect. It is kept so that
            // every generated method builds its path the same way.
            pathBuilder.Replace("?&", "?");
            var request = new HttpRequestMessage(new HttpMethod("POST"), pathBuilder.ToString());
            // The user DTO is sent as a JSON body.
            request.Content = new ObjectContent(typeof(UserInfoDTO), userinfodto, new JsonMediaTypeFormatter());
            var rawResponse = await this.proxy.Client.SendAsync(request);
            // No response schema check is done. The validation result always reports valid, and
            // thread-safe lazy creation allows the response to be read from several threads.
            var schemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return new RegisterFacebookPostResponse
            {
                RawContent = rawResponse.Content, 
                RawHeaders = rawResponse.Headers,
                StatusCode = rawResponse.StatusCode,
                ReasonPhrase = rawResponse.ReasonPhrase,
                SchemaValidation = schemaValidation
            };
        }

        /// <summary>
        /// Used to the trace a 'POST' request at '/account/register/registerFacebook'
        /// </summary>
        /// <param name="request">An instance of <see cref="RegisterFacebookPostRequest"/></param>
        /// <param name="responseFormatters">An optional collection of <see cref="MediaTypeFormatter"/> which can deserialize to the response content.</param>
        /// <returns>Returns an awaitable Task which will provide an instance of <see cref="RegisterFacebookPostResponse"/> upon completion.</returns>
        /// <exception cref="T:System.Net.Http.HttpRequestException">Thrown when an exception occurred sending the request, such as no network connection or a DNS problem.</exception>
        public virtual async Task<RegisterFacebookPostResponse> Post(RegisterFacebookPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // This overload takes caller-supplied raw headers. Multi-value headers are joined with
            // commas and added without validation.
            var pathBuilder = new System.Text.StringBuilder("account/register/registerFacebook");

            pathBuilder.Replace("?&", "?");
            var httpRequest = new HttpRequestMessage(new HttpMethod("POST"), pathBuilder.ToString());
            if (request.RawHeaders != null)
            {
                foreach (var header in request.RawHeaders)
                {
                    httpRequest.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            // A default JSON formatter is set on the request, and the body is written with it.
            if (request.Formatter == null)
            {
                request.Formatter = new JsonMediaTypeFormatter();
            }
            httpRequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO), request.Content, request.Formatter);
            var rawResult = await proxy.Client.SendAsync(httpRequest);
            var schemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true), true);
            return new RegisterFacebookPostResponse
            {
                RawContent = rawResult.Content, 
                RawHeaders = rawResult.Headers,
                Formatters = responseFormatters,
                StatusCode = rawResult.StatusCode,
                ReasonPhrase = rawResult.ReasonPhrase,
                SchemaValidation = schemaValidation
            };
        }
        #endregion
    }
}
