/*
 * Defines a distribution list by its name and a set of boolean filter switches, along with creator
 * and company ids and its links to ad campaigns.
 */
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DistributionListDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Every switch is a plain bool, so any switch the JSON leaves out becomes false.
        /// </summary>
        public bool AllUsers { get; set; }
        public bool SelectManualUsers { get; set; }
        public bool AgeRange { get; set; }
        /// <summary>
        /// These are plain ints, so they are 0 when absent, and nothing here checks that
        /// AgeRangeMin is no greater than AgeRangeMax.
        /// </summary>
        public int AgeRangeMax { get; set; }
        public int AgeRangeMin { get; set; }
        public bool FemaleGenderRange { get; set; }
        public bool MaleGenderRange { get; set; }
        public bool FacebookRange { get; set; }
        public bool GoogleRange { get; set; }
        public bool ApplicationMobileRegisterRange { get; set; }
        public string IdUserCreate { get; set; }
        public string IdCompany { get; set; }
        public IList<AdCampaignDistributionListDTO> ListAsociatedDistributionList { get; set; }

    }
}
