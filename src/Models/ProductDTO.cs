/*
 * Describes a product by image URL, descriptions, LansatoCode, stock thresholds and a LogicDelete
 * date, together with creator and company ids.
 */
using System;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProductDTO
    {
        public string Id { get; set; }
        public string ImageURL { get; set; }
        public string Description { get; set; }
        public string LansatoCode { get; set; }
        /// <summary>
        /// These are nullable ints, so a missing stock value stays null rather than becoming 0.
        /// </summary>
        public int? MinLaneStock { get; set; }
        public int? SaleStock { get; set; }
        public DateTime? LogicDelete { get; set; }
        public string MobileDescription { get; set; }
        public string IdUserCreate { get; set; }
        public string IdCompany { get; set; }
    }
}
