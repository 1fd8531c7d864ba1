/*
 * Deserializes the response body into one MultimediaElementDTO when Content is first read, and
 * returns the kept instance on later reads. The Content-Type header steers the body to
 * XmlSerializer or to ReadAsAsync, and both read synchronously.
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
	public class MultimediaElementGetByMultimediaElementIdResponse : ApiResponse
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

				// Case is ignored: "Text/XML" is lowered to "text/xml" before the substring test.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						typedContent = (MultimediaElementDTO) new XmlSerializer(typeof(MultimediaElementDTO)).Deserialize(responseStream);
						return typedContent;
					}
				}

				// Supplied Formatters are used only when the collection is non-empty; otherwise
				// ReadAsAsync uses its defaults.
				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<MultimediaElementDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<MultimediaElementDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
