/*
 * Holds one campaign type id, serialized under the JSON name campaignTypeId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignCampaignTypeCampaignTypeIdUriParameters
    {
        [JsonProperty(PropertyName = "campaignTypeId")]
        public string CampaignTypeId { get; set; }
        
    }
}
