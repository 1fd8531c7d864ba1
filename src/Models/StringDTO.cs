/*
 * Wraps a single string in the Cadena property, serialized under that name.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class StringDTO
    {
        public string Cadena { get; set; }
    }
}
