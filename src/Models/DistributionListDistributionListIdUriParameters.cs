/*
 * Holds one distribution list id, serialized under the JSON name distributionListId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DistributionListDistributionListIdUriParameters
    {
        [JsonProperty(PropertyName = "distributionListId")]
        public string DistributionListId { get; set; }
        
    }
}
