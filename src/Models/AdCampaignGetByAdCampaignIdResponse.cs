/*
 * Turns the response body into an AdCampaignDTO when Content is first read, and keeps the result
 * in typedContent. Reading blocks the caller through GetAwaiter().GetResult(), which rethrows the
 * first underlying exception instead of an AggregateException.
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
	public class AdCampaignGetByAdCampaignIdResponse : ApiResponse
	{
		private AdCampaignDTO typedContent;
		public AdCampaignDTO Content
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

				// The XML path needs some header value containing "xml" and none containing
				// "json", ignoring case: "application/xml" qualifies, while "application/json" or
				// no header at all goes to ReadAsAsync.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (AdCampaignDTO) new XmlSerializer(typeof(AdCampaignDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<AdCampaignDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<AdCampaignDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
