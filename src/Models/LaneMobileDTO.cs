/*
 * Gives a lighter view of a lane, with a non-nullable stock and lane number, the price as text,
 * the product name and image URL, and the ids of linked ad campaigns.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LaneMobileDTO
    {
        public int CurrentStock { get; set; }
        public int NumberLane { get; set; }
        public string ProductName { get; set; }
        public string LaneState { get; set; }
        public string Price { get; set; }
        public string IdProduct { get; set; }
        public string ImageUrl { get; set; }
        public IList<GuidObject> AdCampaignsAsociated { get; set; }
    }
}
