/*
 * Joins one machine to one campaign by id; Id names the link itself.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignMachineDTO
    {
        public string Id { get; set; }
        public string IdMachine { get; set; }
        public string IdCampaign { get; set; }
    }
}
