/*
 * Pairs one product with its stock count; StartBuy's view model is a list of these.
 */
namespace Lansato.Evvidor.Models
{
    public class StockProductDTO
    {
        public ProductDTO ProductDTO { get; set; }
        public int Stock { get; set; }
    }
}
