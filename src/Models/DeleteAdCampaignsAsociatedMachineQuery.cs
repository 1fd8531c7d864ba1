/*
 * Holds campaign and machine id query values, mapped to idAdCampaign and idMachine in JSON.
 */
using Newtonsoft.Json;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DeleteAdCampaignsAsociatedMachineQuery
    {
        [JsonProperty(PropertyName = "idAdCampaign")]
        public string IdAdCampaign { get; set; }
        [JsonProperty(PropertyName = "idMachine")]
        public string IdMachine { get; set; }
    }
}
