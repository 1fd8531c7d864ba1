namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    /// <summary>
    /// Kind of advertising campaign.
    /// </summary>
    public class CampaignTypeDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
