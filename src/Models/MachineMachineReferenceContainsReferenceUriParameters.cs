/*
 * Holds one reference string, serialized under the JSON name reference.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineReferenceContainsReferenceUriParameters
    {
        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }
        
    }
}
