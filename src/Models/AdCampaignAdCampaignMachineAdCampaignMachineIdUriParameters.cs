/*
 * Holds one ad campaign machine id; with no JsonProperty, serialization keeps the C# name.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignAdCampaignMachineAdCampaignMachineIdUriParameters
    {
        public string AdCampaignMachineId { get; set; }
    }
}
