namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    /// <summary>
    /// Campaign of a machine as a mobile app shows it.
    /// </summary>
    public class AdCampaignMobileDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
