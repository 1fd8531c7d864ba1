/*
 * Holds a machine id and an ad campaign id, serialized as machineId and adCampaignId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMachineIdAdCampaignIdUriParameters
    {
        [JsonProperty(PropertyName = "adCampaignId")]
        public string AdCampaignId { get; set; }
        [JsonProperty(PropertyName = "machineId")]
        public string MachineId { get; set; }
        
    }
}
