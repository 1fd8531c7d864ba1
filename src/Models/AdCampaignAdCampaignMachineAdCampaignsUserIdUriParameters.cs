/*
 * Holds the ad campaigns user id, serialized under the JSON name adCampaignsUserId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignAdCampaignMachineAdCampaignsUserIdUriParameters
    {
        [JsonProperty(PropertyName = "adCampaignsUserId")]
        public string AdCampaignsUserId { get; set; }
        
    }
}
