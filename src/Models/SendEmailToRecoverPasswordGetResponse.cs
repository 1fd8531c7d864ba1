/*
 * Reads the response body as a single bool on first access to Content, choosing XmlSerializer for
 * XML-only content and ReadAsAsync otherwise.
 */
using System.Linq;
using System.Net.Http;
using System.Xml.Serialization;
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Content parses the body on first access and keeps the result.
	/// </summary>
	public class SendEmailToRecoverPasswordGetResponse : ApiResponse
	{
		/// <summary>
		/// Nullable so that a parsed false is kept: after a body of false, HasValue is true and
		/// later reads return false without reading again.
		/// </summary>
		private bool? typedContent;
		public bool Content
		{
			get
			{
				if (typedContent != null)
				{
					return typedContent.Value;
				}
				System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
				if (RawContent != null && RawContent.Headers != null)
					if (!RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
				{
					typedContent = (bool)new XmlSerializer(typeof(bool)).Deserialize(RawContent.ReadAsStreamAsync().GetAwaiter().GetResult());
				}
				else
				{
					// With null or empty Formatters the default formatter set is used.
					typedContent = (Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<bool>(Formatters) : RawContent.ReadAsAsync<bool>()).GetAwaiter().GetResult();
				}
				return typedContent.Value;
			}
		}
	}
}
