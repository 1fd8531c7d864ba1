/*
 * Pairs one MachineDTO with a list of LaneMobileDTO entries.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineMobileDTO
    {
        public MachineDTO Machine { get; set; }
        public IList<LaneMobileDTO> LanesMobileDTO { get; set; }
    }
}
