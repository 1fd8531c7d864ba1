/*
 * Deserializes the response body into one AdCampaignMachineDTO the first time Content is read, and
 * returns the stored instance afterwards. The parser follows the Content-Type header, and both
 * branches block until the body has been read.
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
	public class AdCampaignMachineGetByAdCampaignIdMachineIdResponse : ApiResponse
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
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				// Example: "text/xml" alone picks XmlSerializer; "application/xml" alongside
				// "application/json" fails the inner check and drops to ReadAsAsync.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (AdCampaignMachineDTO) new XmlSerializer(typeof(AdCampaignMachineDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// With a non-empty Formatters collection only those formatters are offered to
				// ReadAsAsync; otherwise the defaults are used.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<AdCampaignMachineDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<AdCampaignMachineDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
