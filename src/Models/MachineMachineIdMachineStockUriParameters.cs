/*
 * Holds the machine id for MachineStockGetRequest, plus a TokenLogin string that keeps its C#
 * name.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineIdMachineStockUriParameters
    {
        public string TokenLogin { get; set; }
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
    }
}
