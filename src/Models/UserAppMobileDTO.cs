/*
 * Carries a user's id, name and email as strings.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserAppMobileDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
