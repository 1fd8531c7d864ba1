/*
 * Holds the name and reference filter strings under their C# names.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetProviderContainsFiltersQuery
    {
        public string Name { get; set; }
        public string Reference { get; set; }
    }
}
