/*
 * Holds two email strings, mapped to userAppGestionEmail and email in JSON; nothing here ties the
 * two together.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserAppGestionUserAppGestionEmailUriParameters
    {
        [JsonProperty(PropertyName = "userAppGestionEmail")]
        public string UserAppGestionEmail { get; set; }
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }
        
    }
}
