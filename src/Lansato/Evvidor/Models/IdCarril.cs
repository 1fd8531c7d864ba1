namespace Lansato.Evvidor.Models
{
    /// <summary>
    /// Carril que dispensa un producto.
    /// </summary>
    public class IdCarril
    {
        public string IdProduct { get; set; }
        public string Carril { get; set; }
    }
}
