/*
 * Carries an email and password pair under their C# names.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class PostLoginGestionQuery
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
