/*
 * Holds the description and LansatoCode filter strings under their C# names.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetProductContainsFiltersQuery
    {
        public string Description { get; set; }
        public string LansatoCode { get; set; }
    }
}
