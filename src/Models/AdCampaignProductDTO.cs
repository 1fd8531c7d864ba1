/*
 * Joins one product to one ad campaign; ProductType and RatingNumberProductCampaign are plain ints
 * that default to 0.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignProductDTO
    {
        public string Id { get; set; }
        public string IdProduct { get; set; }
        public string IdAdCampaign { get; set; }
        public int ProductType { get; set; }
        public int RatingNumberProductCampaign { get; set; }
    }
}
