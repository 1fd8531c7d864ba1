/*
 * A machine lane as the XML file stores it: its number and state, its product as an id and as an
 * object, a nullable price and stock, and its campaign links.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.Models
{
    public class LaneDTO
    {
        public string Id { get; set; }
        public int LaneNumber { get; set; }
        public string LaneState { get; set; }
        public string IdProduct { get; set; }
        public ProductDTO Producto { get; set; }
        public string IdMachine { get; set; }
        public double? Price { get; set; }
        public int? CurrentStock { get; set; }
        public List<AdCampaignMachineLaneDTO> ListAsociatedAdCampaigns { get; set; }
    }
}
