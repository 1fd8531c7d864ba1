/*
 * Pairs one ProductDTO with a plain int Stock, which is 0 when absent.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class StockProductDTO
    {
        public ProductDTO ProductDTO { get; set; }
        public int Stock { get; set; }
    }
}
