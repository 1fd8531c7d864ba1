namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    /// <summary>
    /// Provider of machines and campaigns.
    /// </summary>
    public class ProviderDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Reference { get; set; }
    }
}
