/*
 * Holds one provider id, serialized under the JSON name providerId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProviderProviderIdUriParameters
    {
        [JsonProperty(PropertyName = "providerId")]
        public string ProviderId { get; set; }
        
    }
}
