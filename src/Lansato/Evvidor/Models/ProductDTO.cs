/*
 * A product held in lanes: its descriptions, image URL and code, an optional minimum lane stock
 * and sale stock, a nullable LogicDelete timestamp and its owner ids.
 */
using System;

namespace Lansato.Evvidor.Models
{
    public class ProductDTO
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string ImageURL { get; set; }
        public string LansatoCode { get; set; }
        public int? MinLaneStock { get; set; }
        public int? SaleStock { get; set; }
        public DateTime? LogicDelete { get; set; }
        public string MobileDescription { get; set; }
        public string IdUserCreate { get; set; }
        public string IdCompany { get; set; }
    }
}
