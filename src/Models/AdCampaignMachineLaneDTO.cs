/*
 * Ties an ad campaign product link to one lane and one campaign-machine link, and can also carry
 * that link object.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignMachineLaneDTO
    {
        public string Id { get; set; }
        public string IdAdCampaignProduct { get; set; }
        public string IdLane { get; set; }
        public string IdAdCampaignMachine { get; set; }
        public AdCampaignMachineDTO AdCampaignMachineDTO { get; set; }        
    }
}
