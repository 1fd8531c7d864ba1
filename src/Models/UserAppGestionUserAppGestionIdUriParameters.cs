/*
 * Holds one user id, serialized under the JSON name userAppGestionId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserAppGestionUserAppGestionIdUriParameters
    {
        [JsonProperty(PropertyName = "userAppGestionId")]
        public string UserAppGestionId { get; set; }
        
    }
}
