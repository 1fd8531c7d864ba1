/*
 * Provides four response wrappers for campaign-type calls, each with a typed Content that parses
 * the raw HTTP body on first read and caches it. CampaignTypeGetResponse yields a list of
 * CampaignTypeDTO, while the put, get-by-id and delete wrappers each yield a single
 * CampaignTypeDTO. All four choose the parser the same way. They use XmlSerializer when the
 * Content-Type header mentions XML but not JSON. Otherwise they use the supplied formatters if
 * there are any, and failing that the default formatters of ReadAsAsync.
 */
using RAML.Api.Core;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Exposes the body as an IList of CampaignTypeDTO. The list is parsed once, and that same
	/// instance is returned on each later read.
	/// </summary>
	public class CampaignTypeGetResponse : ApiResponse
	{
		private System.Collections.Generic.IList<CampaignTypeDTO> typedContent;
		public new System.Collections.Generic.IList<CampaignTypeDTO> Content
		{
			get
			{
				if (typedContent != null)
				{
					return typedContent;
				}
				// Starts empty, so a response with no RawContent or no headers skips the XML
				// branch and goes to the formatters.
				System.Collections.Generic.IEnumerable<string> enumerable = new System.Collections.Generic.List<string>();
				if (base.RawContent != null && base.RawContent.Headers != null)
				{
					if (!base.RawContent.Headers.TryGetValues("Content-Type", out enumerable)) enumerable = new System.Collections.Generic.List<string>();
				}
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					// Blocks the caller until the body stream is available, since a property
					// getter has no async form.
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					// XmlSerializer cannot build an interface type, so the concrete List of
					// CampaignTypeDTO is named here and the result is cast to IList afterwards.
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<CampaignTypeDTO>));
					typedContent = (System.Collections.Generic.IList<CampaignTypeDTO>)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// Formatters are used only when the collection is non-null and holds at least
					// one entry; an empty collection falls to the default set below.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<CampaignTypeDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<CampaignTypeDTO>>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Single-object wrapper for the put call. Its branches match the list wrapper above, except
	/// that XmlSerializer and ReadAsAsync target CampaignTypeDTO directly.
	/// </summary>
	public class CampaignTypePutResponse : ApiResponse
	{
		private CampaignTypeDTO typedContent;
		public new CampaignTypeDTO Content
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
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CampaignTypeDTO));
					// Malformed XML makes Deserialize throw. Nothing is cached in that case, so
					// the exception reaches whoever read Content, and a later read parses again.
					typedContent = (CampaignTypeDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Same single-object parsing as the put wrapper, for the get-by-id response.
	/// </summary>
	public class CampaignTypeGetByCampaignTypeIdResponse : ApiResponse
	{
		private CampaignTypeDTO typedContent;
		public new CampaignTypeDTO Content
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
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CampaignTypeDTO));
					typedContent = (CampaignTypeDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Same single-object parsing again, for the delete response. Callers read the CampaignTypeDTO
	/// from this Content rather than from the base member it hides.
	/// </summary>
	public class CampaignTypeDeleteResponse : ApiResponse
	{
		private CampaignTypeDTO typedContent;
		public new CampaignTypeDTO Content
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
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CampaignTypeDTO));
					typedContent = (CampaignTypeDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					// With no formatters supplied, ReadAsAsync falls back to the library's default
					// formatter set.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<CampaignTypeDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}
}
