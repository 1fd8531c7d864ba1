/*
 * Pairs a token string with one MachineMobileDTO.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ScanResponseMobileDTO
    {
        public string Token { get; set; }
        public MachineMobileDTO MachineMobileDTO { get; set; }
    }
}
