/*
 * Wraps a RegisterDTO body and its MediaTypeFormatter as an ApiRequest; both constructor arguments
 * default to null.
 */
using RAML.Api.Core;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class RegisterPostRequest : ApiRequest
    {
        public RegisterPostRequest(RegisterDTO Content = null, MediaTypeFormatter Formatter = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
        }
        public RegisterDTO Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
    }
}
