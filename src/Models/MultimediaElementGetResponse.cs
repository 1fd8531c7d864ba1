/*
 * Reads the response body as a list of MultimediaElementDTO the first time Content is accessed,
 * and stores it in typedContent. XML-only content goes to XmlSerializer; other content, or a
 * missing header, goes to ReadAsAsync.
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
	public class MultimediaElementGetResponse : ApiResponse
	{
		private IList<MultimediaElementDTO> typedContent;
		public IList<MultimediaElementDTO> Content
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
					// An empty list stands in for a missing header so that the Any checks never
					// see null.
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						// The concrete List<MultimediaElementDTO> is handed to XmlSerializer
						// because it cannot deserialize into an interface; the result is cast to
						// IList.
						typedContent = (IList<MultimediaElementDTO>) new XmlSerializer(typeof(List<MultimediaElementDTO>)).Deserialize(responseStream);
						return typedContent;
					}
				}

				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<MultimediaElementDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<MultimediaElementDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
