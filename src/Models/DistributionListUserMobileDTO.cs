/*
 * Joins one mobile user to one distribution list by id; Id names the link itself.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DistributionListUserMobileDTO
    {
        public string Id { get; set; }
        public string IdDistributionList { get; set; }
        public string IdUserMobile { get; set; }
    }
}
