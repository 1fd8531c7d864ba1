/*
 * Carries one ad campaign: its name and description, media ids, a type id with an optional nested
 * CampaignTypeDTO, a state, a provider, optional delete and active dates, creator and company ids,
 * and four lists that link it to machines, users, products and distribution lists.
 */
using System;
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string IdImageME { get; set; }
        public string IdVideoME { get; set; }
        public string IdBannerME { get; set; }
        public string IdCampaignType { get; set; }
        public CampaignTypeDTO CampaignType { get; set; }
        public int? CampaingState { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string IdProvider { get; set; }
        /// <summary>
        /// A plain bool, so it becomes false when the JSON leaves it out.
        /// </summary>
        public bool AutomaticActivation { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, and nothing here checks one against the other.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string IdUserCreate { get; set; }
        public string IdCompany { get; set; }
        public IList<AdCampaignMachineDTO> ListAsociatedMachines { get; set; }
        public IList<AdCampaignUserAppMobileDTO> ListAsociatedUser { get; set; }
        public IList<AdCampaignProductDTO> ListAsociatedProducts { get; set; }
        public IList<AdCampaignDistributionListDTO> ListAsociatedDistributionList { get; set; }
    }
}
