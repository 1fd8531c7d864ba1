/*
 * Reads the response body as a list of AdCampaignMachineDTO on first access to Content and keeps
 * it for later reads. The header check picks XmlSerializer for XML-only content and ReadAsAsync
 * for the rest, blocking the caller in both cases.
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
	public class AdCampaignMachineGetResponse : ApiResponse
	{
		private IList<AdCampaignMachineDTO> typedContent;
		public IList<AdCampaignMachineDTO> Content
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

				// Matching is by substring after lower-casing, so "Application/XML" and
				// "application/atom+xml" both count as XML.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						// The serializer is built for the concrete List<AdCampaignMachineDTO>
						// because XmlSerializer rejects interface types such as IList.
						typedContent = (IList<AdCampaignMachineDTO>) new XmlSerializer(typeof(List<AdCampaignMachineDTO>)).Deserialize(responseStream);
						return typedContent;
					}
				}

				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<AdCampaignMachineDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<AdCampaignMachineDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
