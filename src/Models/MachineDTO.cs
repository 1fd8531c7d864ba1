using System;
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    /// <summary>
    /// Vending machine with its lanes, as the management API stores it.
    /// </summary>
    public class MachineDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Reference { get; set; }
        public string IdCompany { get; set; }
        public string IdUserCreate { get; set; }
        public string IdProvider { get; set; }
        public string MachineState { get; set; }
        public bool? TactileScreen { get; set; }
        public IList<LaneDTO> Lanes { get; set; }
    }
}
