/*
 * Holds one ad campaign id, serialized under the JSON name adCampaignId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignAdCampaignIdUriParameters
    {
        [JsonProperty(PropertyName = "adCampaignId")]
        public string AdCampaignId { get; set; }
        
    }
}
