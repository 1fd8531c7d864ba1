/*
 * Carries one incidence as flat strings plus a nullable date: type, machine reference, recovery
 * type, tray or lane number, the related user emails, product and campaign names, and a price.
 */
using System;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class IncidenceDTO
    {
        public string Id { get; set; }
        public string IncidenceType { get; set; }
        public string ReferenceMachine { get; set; }
        public DateTime? IncidenceDate { get; set; }
        public string RecoveryType { get; set; }
        public string NumberTrayOrLane { get; set; }

        public string EmailUserAppGestion { get; set; }
        public string NameProduct { get; set; }
        public string NameAdCampaign { get; set; }
        public string EmailUserAppMobile { get; set; }
        public string Price { get; set; }
    }
}
