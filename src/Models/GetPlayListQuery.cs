/*
 * Holds one machine id query value under the JSON name machineId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetPlayListQuery
    {
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
    }
}
