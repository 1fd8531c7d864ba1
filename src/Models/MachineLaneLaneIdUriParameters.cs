/*
 * Holds one lane id, serialized under the JSON name laneId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineLaneLaneIdUriParameters
    {
        [JsonProperty(PropertyName = "laneId")]
        public string LaneId { get; set; }
        
    }
}
