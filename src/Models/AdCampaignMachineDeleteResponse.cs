using System.Net.Http;
using System.Xml.Serialization;
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Content is never set here, so it always reads as zero.
	/// </summary>
	public class AdCampaignMachineDeleteResponse : ApiResponse
	{
		private decimal typedContent;
		public decimal Content
		{
			get
			{
				return typedContent;
			}
		}
	}
}
