using System.Collections.Generic;

namespace Lansato.Evvidor.Models
{
    /// <summary>
    /// Machine of the kiosk and the stock of each of its products, as kept in the machine's XML file.
    /// </summary>
    public class StockMachineDataDTO
    {
        public MachineDTO Machine { get; set; }
        public List<StockProductDTO> StockProductDTO { get; set; }
    }
}
