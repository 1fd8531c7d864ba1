/*
 * Links a lane, a campaign machine and a campaign product through Guid ids.
 */
using System;

namespace Lansato.Evvidor.Models
{
    public class AdCampaignMachineLaneDTO
    {
        public Guid Id { get; set; }
        public Guid IdAdCampaignMachine { get; set; }
        public Guid IdAdCampaignProduct { get; set; }
        public Guid IdLane { get; set; }
    }
}
