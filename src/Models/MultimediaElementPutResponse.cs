/*
 * Parses the response body into a MultimediaElementDTO on the first read of Content, and keeps it
 * for later reads. Content-Type decides between XmlSerializer and ReadAsAsync; calls block through
 * GetAwaiter().GetResult(), which rethrows the original exception.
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
	public class MultimediaElementPutResponse : ApiResponse
	{
		private MultimediaElementDTO typedContent;
		public MultimediaElementDTO Content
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

				// Example: "application/xml" picks XmlSerializer; no Content-Type header gives an
				// empty list and leads to ReadAsAsync.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (MultimediaElementDTO) new XmlSerializer(typeof(MultimediaElementDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// A non-empty Formatters collection is passed to ReadAsAsync; a null or empty one
				// falls back to the defaults.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<MultimediaElementDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<MultimediaElementDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
