/*
 * Reads a response body listing AdCampaignDTO records into a typed list on the first access to
 * Content and caches it. It uses the same header-driven choice between XmlSerializer and
 * media-type formatters as the other response wrappers in these models.
 */
using RAML.Api.Core;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	public class MachineIdMachineIdGetResponse : ApiResponse
	{
		/// <summary>
		/// Stays null until a parse returns an object. A null result is not stored, so the next
		/// read of Content parses the body again.
		/// </summary>
		private System.Collections.Generic.IList<AdCampaignDTO> typedContent;
		public new System.Collections.Generic.IList<AdCampaignDTO> Content
		{
			get
			{
				if (typedContent != null)
				{
					return typedContent;
				}
				System.Collections.Generic.IEnumerable<string> enumerable = new System.Collections.Generic.List<string>();
				if (base.RawContent != null && base.RawContent.Headers != null)
				{
					// TryGetValues must assign its out argument even when it returns false, so the
					// empty list is put back here and the Any checks below always get a sequence.
					if (!base.RawContent.Headers.TryGetValues("Content-Type", out enumerable)) enumerable = new System.Collections.Generic.List<string>();
				}
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<AdCampaignDTO>));
					typedContent = (System.Collections.Generic.IList<AdCampaignDTO>)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<AdCampaignDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<AdCampaignDTO>>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}
}
