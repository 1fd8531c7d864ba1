/*
 * Provides six response wrappers for product calls, each with a typed Content that parses the raw
 * HTTP body on its first read. The first wrapper and the get-by-id, put and delete wrappers yield
 * one ProductDTO. ProductContainsFiltersGetResponse and ProductGetResponse yield a list of
 * ProductDTO. Every getter follows the same sequence: return the cached field if set, read
 * Content-Type, pick XmlSerializer, the supplied formatters or the default formatters, then store
 * and return the result.
 */
using RAML.Api.Core;
using System.Collections.Generic;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Single-product wrapper. Content hides the base member and holds one ProductDTO after the
	/// first read.
	/// </summary>
	public class ProductLansatoCodeGetResponse : ApiResponse
	{
		/// <summary>
		/// Cache for the parsed product; only a non-null value stops the body from being parsed
		/// again.
		/// </summary>
		private ProductDTO typedContent;
		public new ProductDTO Content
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
					// A missing Content-Type header leaves the list empty, which rules out the XML
					// branch.
					if (!base.RawContent.Headers.TryGetValues("Content-Type", out enumerable)) enumerable = new System.Collections.Generic.List<string>();
				}
				// For example, values ["application/xml"] choose XmlSerializer.
				// ["application/json"] or ["application/xml", "application/json"] go to the
				// formatters, because a JSON mention anywhere rules out XML.
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ProductDTO));
					typedContent = (ProductDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// The formatter collection from the base response is passed along, so
					// ReadAsAsync picks among those for the body's media type.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// List wrapper for the filtered product query; the body is read as a list of ProductDTO.
	/// </summary>
	public class ProductContainsFiltersGetResponse : ApiResponse
	{
		private System.Collections.Generic.IList<ProductDTO> typedContent;
		public new System.Collections.Generic.IList<ProductDTO> Content
		{
			get
			{
				if (typedContent != null)
				{
					// Returning the stored list means all callers share one instance, so changes
					// made through one reference are seen by later reads of Content.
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
					// XmlSerializer is given the concrete List type because it cannot deserialize
					// into the IList interface; the cast on the next line then succeeds.
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<ProductDTO>));
					typedContent = (System.Collections.Generic.IList<ProductDTO>)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// For JSON or other media types, the requested type is the IList interface
					// itself, so no concrete list type has to be named.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<ProductDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<ProductDTO>>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}
	/// <summary>
	/// Same list parsing as the filtered query, for the plain product listing.
	/// </summary>
	public class ProductGetResponse : ApiResponse
	{
		private System.Collections.Generic.IList<ProductDTO> typedContent;
		public new System.Collections.Generic.IList<ProductDTO> Content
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
				// Both tests use Any rather than All, so a single matching header value is enough
				// to select or rule out XML.
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<ProductDTO>));
					typedContent = (System.Collections.Generic.IList<ProductDTO>)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<ProductDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					// Reached when Formatters is null or empty; ReadAsAsync then uses its built-in
					// formatters.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<System.Collections.Generic.IList<ProductDTO>>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Get-by-id wrapper; parses one ProductDTO the same way as the first wrapper in this file.
	/// </summary>
	public class ProductGetByProductIdResponse : ApiResponse
	{
		private ProductDTO typedContent;
		public new ProductDTO Content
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
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ProductDTO));
					// An XML body whose root element is of a different type makes Deserialize
					// throw, and the field then stays null.
					typedContent = (ProductDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Put response, parsed into one ProductDTO like the other single-product wrappers.
	/// </summary>
	public class ProductPutResponse : ApiResponse
	{
		private ProductDTO typedContent;
		public new ProductDTO Content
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
					// The getter blocks on ReadAsStreamAsync, so the first read of Content waits
					// for the body and should not be assumed cheap.
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ProductDTO));
					typedContent = (ProductDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// Because GetAwaiter().GetResult() is used, parsing errors from a formatter
					// surface on this line as the original exception, not wrapped in an
					// AggregateException.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Delete response, parsed into one ProductDTO like the put wrapper.
	/// </summary>
	public class ProductDeleteResponse : ApiResponse
	{
		private ProductDTO typedContent;
		public new ProductDTO Content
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
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(ProductDTO));
					typedContent = (ProductDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// ConfigureAwait(false) is applied before blocking so the awaited read does
					// not need to resume on a captured context.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<ProductDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				// Every later read returns this same object unless it was null.
				return typedContent;
			}
		}
	}
}
