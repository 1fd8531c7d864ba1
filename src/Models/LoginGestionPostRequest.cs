/*
 * Bundles an HTTP body, the MediaTypeFormatter for it and a PostLoginGestionQuery into one
 * ApiRequest.
 */
using RAML.Api.Core;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LoginGestionPostRequest : ApiRequest
    {
        /// <summary>
        /// Every argument defaults to null, so a caller can build an empty request and set the
        /// properties later.
        /// </summary>
        public LoginGestionPostRequest(HttpContent Content = null, MediaTypeFormatter Formatter = null, PostLoginGestionQuery Query = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
                  this.Query = Query;
        }
        public HttpContent Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
        public PostLoginGestionQuery Query { get; set; }
    }
}
