/*
 * Holds ad campaign and machine ids as URI parameters, plus a combined id string.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignAdCampaignMachineAdCampaignIdMachineIdUriParameters
    {
        /// <summary>
        /// Has no JsonProperty, so Newtonsoft keeps the name AdCampaignIdMachineId by default.
        /// </summary>
        public string AdCampaignIdMachineId { get; set; }
        [JsonProperty(PropertyName = "idAdCampaign")]
        public string IdAdCampaign { get; set; }
        [JsonProperty(PropertyName = "idMachine")]
        public string IdMachine { get; set; }
        
    }
}
