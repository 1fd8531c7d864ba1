/*
 * Reads the response body as a list of AdCampaignUserAppMobileDTO when Content is first accessed,
 * and keeps the list for later reads. XML-only content goes through XmlSerializer and anything
 * else through ReadAsAsync with the configured or default formatters; both paths block the caller.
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
	public class CampaignUserGetResponse : ApiResponse
	{
		private IList<AdCampaignUserAppMobileDTO> typedContent;
		public IList<AdCampaignUserAppMobileDTO> Content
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
					// A missing header yields an empty list, which routes the body to ReadAsAsync.
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						// XmlSerializer needs a concrete type, so List<AdCampaignUserAppMobileDTO>
						// is deserialized and then exposed as IList.
						typedContent = (IList<AdCampaignUserAppMobileDTO>) new XmlSerializer(typeof(List<AdCampaignUserAppMobileDTO>)).Deserialize(responseStream);
						return typedContent;
					}
				}

				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<AdCampaignUserAppMobileDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<AdCampaignUserAppMobileDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
