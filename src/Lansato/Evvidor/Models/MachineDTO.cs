/*
 * The kiosk machine in the XML file: its owner, creator and provider ids, its state, an optional
 * touch-screen flag and its lanes.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.Models
{
    public class MachineDTO
    {
        public string Id { get; set; }
        public string IdCompany { get; set; }
        public string IdUserCreate { get; set; }
        public string IdProvider { get; set; }
        public List<LaneDTO> Lanes { get; set; }
        public string MachineState { get; set; }
        public bool? TactileScreen { get; set; }
    }
}
