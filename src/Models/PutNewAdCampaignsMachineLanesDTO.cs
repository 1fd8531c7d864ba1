/*
 * Carries the selected lane ids, each wrapped in a GuidObject, with one campaign id, one machine
 * id and an int NumberPromProduct.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class PutNewAdCampaignsMachineLanesDTO
    {
        public IList<GuidObject> ListIdsSelectedLanes { get; set; }
        public string IdCampaign { get; set; }
        public string IdMachine { get; set; }
        public int NumberPromProduct { get; set; }
    }
}
