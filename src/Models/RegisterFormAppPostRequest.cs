/*
 * Wraps a UserInfoDTO body and its MediaTypeFormatter as an ApiRequest; both constructor arguments
 * are optional and are stored as given.
 */
using RAML.Api.Core;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class RegisterFormAppPostRequest : ApiRequest
    {
        public RegisterFormAppPostRequest(UserInfoDTO Content = null, MediaTypeFormatter Formatter = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
        }
        public UserInfoDTO Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
    }
}
