/*
 * Reads the response body as a decimal on the first access to Content, using XmlSerializer for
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
	public class MultimediaElementDeleteResponse : ApiResponse
	{
		/// <summary>
		/// Nullable backing field: null means not yet parsed, so a stored 0m still counts as parsed
		/// and is returned directly.
		/// </summary>
		private decimal? typedContent;
		public decimal Content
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
				// A header list holding both "text/xml" and "application/json" fails this test and
				// goes to the formatters.
				if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
				{
					typedContent = (decimal)new XmlSerializer(typeof(decimal)).Deserialize(RawContent.ReadAsStreamAsync().GetAwaiter().GetResult());
				}
				else
				{
					typedContent = (Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<decimal>(Formatters) : RawContent.ReadAsAsync<decimal>()).GetAwaiter().GetResult();
				}
				return typedContent.Value;
			}
		}
	}
}
