/*
 * Wraps a single Id string, so that lists of ids serialize as objects that each have an Id field.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GuidObject
    {
        public string Id { get; set; }
    }
}
