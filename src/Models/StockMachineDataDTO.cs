/*
 * Pairs one MachineDTO with a list of per-product stock entries.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class StockMachineDataDTO
    {
        public MachineDTO Machine { get; set; }
        public IList<StockProductDTO> StockProductDTO { get; set; }
    }
}
