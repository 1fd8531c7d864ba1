/*
 * Holds one machine id, serialized under the JSON name machineId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineIdLaneUriParameters
    {
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
        
    }
}
