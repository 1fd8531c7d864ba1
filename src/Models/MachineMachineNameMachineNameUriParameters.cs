/*
 * Holds one machine name string, serialized under the JSON name machineName.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineNameMachineNameUriParameters
    {
        [JsonProperty(PropertyName = "machineName")]
        public string MachineName { get; set; }
        
    }
}
