/*
 * Reads the response body as a list of UserAppMobileDTO on the first read of Content, and keeps it
 * in typedContent for later reads. XmlSerializer handles content whose type mentions XML but not
 * JSON; ReadAsAsync handles everything else.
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
	public class UserAppMobileGetResponse : ApiResponse
	{
		private IList<UserAppMobileDTO> typedContent;
		public IList<UserAppMobileDTO> Content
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
					// A missing header would otherwise leave contentTypes null before the Any
					// calls.
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new List<string>();
				}

				Stream responseStream;

				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")))
				{
					if (!contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
					{
						responseStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
						// XmlSerializer works only with concrete types, so it reads a
						// List<UserAppMobileDTO> that is then cast back to IList.
						typedContent = (IList<UserAppMobileDTO>) new XmlSerializer(typeof(List<UserAppMobileDTO>)).Deserialize(responseStream);
						return typedContent;
					}
				}

				typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<UserAppMobileDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<UserAppMobileDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
				return typedContent;
			}
		}
	}
}
