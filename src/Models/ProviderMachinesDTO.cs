/*
 * Pairs one ProviderDTO with a list of MachineDTO entries.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProviderMachinesDTO
    {
        public ProviderDTO Provider { get; set; }
        public IList<MachineDTO> Machines { get; set; }
    }
}
