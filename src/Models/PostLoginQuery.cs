namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    /// <summary>
    /// Query of a login: the credentials and how the user registered.
    /// </summary>
    public class PostLoginQuery
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
        public int? RegisterType { get; set; }
    }
}
