/*
 * Holds a machine id and a lane number; NumberLane is a plain int, so it defaults to 0 when
 * absent.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineIdLaneNumberLaneUriParameters
    {
        [JsonProperty(PropertyName = "numberLane")]
        public int NumberLane { get; set; }
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
        
    }
}
