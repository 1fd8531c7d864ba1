namespace Lansato.Evvidor.Models
{
    /// <summary>
    /// Precio de venta de un producto.
    /// </summary>
    public class IdPriceProduct
    {
        public string IdProduct { get; set; }
        public double Price { get; set; }
    }
}
