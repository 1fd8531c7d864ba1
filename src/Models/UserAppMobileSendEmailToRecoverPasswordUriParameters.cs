/*
 * Holds one email address, serialized under the JSON name email.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserAppMobileSendEmailToRecoverPasswordUriParameters
    {
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }
        
    }
}
