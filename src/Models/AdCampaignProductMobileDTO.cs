/*
 * Carries a batch of product ids, each wrapped in a GuidObject, that share one ProductType and one
 * RatingNumberProductCampaign.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignProductMobileDTO
    {
        public IList<GuidObject> IdsProducts { get; set; }
        public int ProductType { get; set; }
        public int RatingNumberProductCampaign { get; set; }
    }
}
