/*
 * Joins one distribution list to one ad campaign by id; Id names the link itself.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignDistributionListDTO
    {
        public string Id { get; set; }
        public string IdDistributionList { get; set; }
        public string IdAdCampaign { get; set; }
    }
}
