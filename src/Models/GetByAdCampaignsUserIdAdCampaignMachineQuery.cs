/*
 * Holds one user id, serialized under the JSON name idUser.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetByAdCampaignsUserIdAdCampaignMachineQuery
    {

        [JsonProperty(PropertyName = "idUser")]
        public string IdUser { get; set; }
    }
}
