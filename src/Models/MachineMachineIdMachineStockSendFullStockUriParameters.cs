/*
 * Holds the machine id for SendFullStockPostRequest, serialized as machineId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineIdMachineStockSendFullStockUriParameters
    {
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
        
    }
}
