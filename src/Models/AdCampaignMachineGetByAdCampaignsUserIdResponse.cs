/*
 * Parses the response body into an AdCampaignUserAppMobileDTO the first time Content is read, then
 * serves the stored instance. The Content-Type header decides the reader: XmlSerializer when a
 * value mentions XML and none mentions JSON, and ReadAsAsync with the formatters otherwise.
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
	public class AdCampaignMachineGetByAdCampaignsUserIdResponse : ApiResponse
	{
		private AdCampaignUserAppMobileDTO typedContent;
		public AdCampaignUserAppMobileDTO Content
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
					// Without this reset a missing header would leave contentTypes null, and the
					// Any calls below would throw.
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (AdCampaignUserAppMobileDTO) new XmlSerializer(typeof(AdCampaignUserAppMobileDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// A null or empty Formatters collection falls back to ReadAsAsync's default
				// formatters.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<AdCampaignUserAppMobileDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<AdCampaignUserAppMobileDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
