/*
 * Joins one mobile app user to one campaign by id; Id names the link.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignUserAppMobileDTO
    {
        public string Id { get; set; }
        public string IdUserAppMobile { get; set; }
        public string IdCampaign { get; set; }
    }
}
