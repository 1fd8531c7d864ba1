/*
 * Converts the response body into an AdCampaignMachineDTO on first access to Content and keeps it
 * in typedContent, so the body is parsed once per response. XML content with no JSON marker goes
 * to XmlSerializer; everything else goes to ReadAsAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.IO;
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	public class AdCampaignMachineGetByAdCampaignMachineIdResponse : ApiResponse
	{
		private AdCampaignMachineDTO typedContent;
		public AdCampaignMachineDTO Content
		{
			get
			{
				if (typedContent != null)
				{
					return typedContent;
				}

				IEnumerable<string> contentTypes = new List<string>();
				if (RawContent != null && RawContent.Headers != null)
				{
					// An absent Content-Type makes TryGetValues output null, which the empty list
					// replaces, sending the body down the formatter path.
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (AdCampaignMachineDTO) new XmlSerializer(typeof(AdCampaignMachineDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// Blocking with GetAwaiter().GetResult() surfaces a parse failure as the original
				// exception.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<AdCampaignMachineDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<AdCampaignMachineDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
