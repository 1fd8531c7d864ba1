namespace Lansato.Evvidor.Models
{
    /// <summary>
    /// Respuesta del servicio Python que dispensa los productos.
    /// </summary>
    public class MensajeJSON
    {
        public string Status { get; set; }
        public string Mensaje { get; set; }
    }
}
