/*
 * Deserializes the response body into an AdCampaignMachineDTO when Content is first read, and
 * keeps it in typedContent. Content-Type values containing "xml", with none containing "json",
 * select XmlSerializer; any other case, including no header, selects ReadAsAsync.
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
	public class AdCampaignMachinePostResponse : ApiResponse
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

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						// The stream is obtained synchronously; GetAwaiter().GetResult() blocks
						// until it is available.
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (AdCampaignMachineDTO) new XmlSerializer(typeof(AdCampaignMachineDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// Formatters, when present and non-empty, replace the library's default set for
				// this read.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<AdCampaignMachineDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<AdCampaignMachineDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
