/*
 * Turns the body of an HTTP response holding a list of DeviceDTO records into typed objects the
 * first time Content is read; that property hides the base member of the same name. The
 * Content-Type header picks the parser: XmlSerializer for XML, and media-type formatters
 * otherwise. The result is kept in a private field for later reads.
 */
using RAML.Api.Core;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	public class DeviceGetResponse : ApiResponse
	{
		private System.Collections.Generic.IList<DeviceDTO> typedContent;
		public new System.Collections.Generic.IList<DeviceDTO> Content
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
					if (!base.RawContent.Headers.TryGetValues("Content-Type", out enumerable)) enumerable = new System.Collections.Generic.List<string>();
				}
				// A header of "application/xml; charset=utf-8" takes the XML branch.
				// "application/problem+json", or no header at all, falls through to the
				// formatters.
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<DeviceDTO>));
					typedContent = (System.Collections.Generic.IList<DeviceDTO>)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<DeviceDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<DeviceDTO>>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}
}
