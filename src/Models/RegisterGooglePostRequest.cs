/*
 * Wraps a UserInfoDTO body and its MediaTypeFormatter as an ApiRequest; both constructor arguments
 * default to null.
 */
using RAML.Api.Core;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class RegisterGooglePostRequest : ApiRequest
    {
        public RegisterGooglePostRequest(UserInfoDTO Content = null, MediaTypeFormatter Formatter = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
        }
        public UserInfoDTO Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
    }
}
