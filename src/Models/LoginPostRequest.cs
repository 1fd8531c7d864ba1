/*
 * Bundles an HTTP body, its MediaTypeFormatter and a PostLoginQuery into one ApiRequest.
 */
using RAML.Api.Core;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LoginPostRequest : ApiRequest
    {
        /// <summary>
        /// All arguments are optional and are stored exactly as given, null included.
        /// </summary>
        public LoginPostRequest(HttpContent Content = null, MediaTypeFormatter Formatter = null, PostLoginQuery Query = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
                  this.Query = Query;
        }
        public HttpContent Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
        public PostLoginQuery Query { get; set; }
    }
}
