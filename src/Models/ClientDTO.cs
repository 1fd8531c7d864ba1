/*
 * Carries a client's id, name and LansatoCode as strings.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ClientDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string LansatoCode { get; set; }
    }
}
