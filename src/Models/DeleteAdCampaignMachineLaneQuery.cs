/*
 * Holds the campaign id, machine id and NumberPromProd query values under camelCase JSON names.
 */
using Newtonsoft.Json;


namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DeleteAdCampaignMachineLaneQuery
    {
        [JsonProperty(PropertyName = "idAdCampaign")]
        public string IdAdCampaign { get; set; }
        [JsonProperty(PropertyName = "idMachine")]
        public string IdMachine { get; set; }
        /// <summary>
        /// Kept as a string here, unlike the int NumberPromProduct in
        /// PutNewAdCampaignsMachineLanesDTO.
        /// </summary>
        [JsonProperty(PropertyName = "numberPromProd")]
        public string NumberPromProd { get; set; }

    }
}
