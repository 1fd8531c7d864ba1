/*
 * Describes one machine lane by number, state, machine and product ids, stock levels, price and
 * expiry, with an optional embedded product and the lane's campaign assignments.
 */
using System;
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LaneDTO
    {
        public string Id { get; set; }
        public int? LaneNumber { get; set; }
        public string LaneState { get; set; }
        public string IdMachine { get; set; }
        public string IdProduct { get; set; }
        /// <summary>
        /// CurrentStock and MaxStock are both nullable, and nothing here enforces that CurrentStock
        /// stays at or below MaxStock.
        /// </summary>
        public int? CurrentStock { get; set; }
        public int? MaxStock { get; set; }
        public double? Price { get; set; }
        public DateTime? ExpiryProductDate { get; set; }        
        public ProductDTO Producto { get; set; }
        public IList<AdCampaignMachineLaneDTO> ListAsociatedAdCampaigns { get; set; }
    }
}
