/*
 * Provides four response wrappers for machine calls, each with a typed Content that parses the raw
 * body lazily. The get-by-id, put and delete wrappers yield one MachineDTO, and the
 * get-by-ad-campaign wrapper yields one AdCampaignMobileDTO rather than a machine. Each getter
 * returns the cached object if one exists. Otherwise it inspects the Content-Type header, parses
 * with XmlSerializer or a media-type formatter, then stores the result and returns it.
 */
using RAML.Api.Core;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
	/// <summary>
	/// Content here hides the base Content with a MachineDTO. Because new hides rather than
	/// overrides, code holding the object as ApiResponse sees the base member instead.
	/// </summary>
	public class MachineGetByMachineIdResponse : ApiResponse
	{
		/// <summary>
		/// Null means either not yet parsed or parsed to null; in both cases the next read of
		/// Content runs the full parse.
		/// </summary>
		private MachineDTO typedContent;
		public new MachineDTO Content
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
					// If the header is absent, TryGetValues returns no values, so an empty list
					// replaces them and the XML test below fails.
					if (!base.RawContent.Headers.TryGetValues("Content-Type", out enumerable)) enumerable = new System.Collections.Generic.List<string>();
				}
				// The test is a case-insensitive substring match over every Content-Type value.
				// "text/xml" selects XmlSerializer, but a value list holding both "xml" and "json"
				// goes to the formatters.
				if (System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("xml")) && !System.Linq.Enumerable.Any<string>(enumerable, (string hv) => hv.ToLowerInvariant().Contains("json")))
				{
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(MachineDTO));
					typedContent = (MachineDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					// ReadAsAsync is awaited synchronously. ConfigureAwait(false) keeps the
					// continuation off any captured synchronization context while the caller
					// blocks.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Put response with the same lazy MachineDTO parsing as the get-by-id wrapper.
	/// </summary>
	public class MachinePutResponse : ApiResponse
	{
		private MachineDTO typedContent;
		public new MachineDTO Content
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
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(MachineDTO));
					typedContent = (MachineDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					// Without custom formatters, the default formatter set of ReadAsAsync chooses
					// a reader from the response's media type.
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Delete response, parsed the same way into a MachineDTO.
	/// </summary>
	public class MachineDeleteResponse : ApiResponse
	{
		private MachineDTO typedContent;
		public new MachineDTO Content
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
					// The raw stream is passed straight to XmlSerializer, with no buffering or
					// encoding step in between.
					System.IO.Stream stream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(MachineDTO));
					typedContent = (MachineDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<MachineDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}

	/// <summary>
	/// Although it belongs to the machine group, this wrapper parses a single AdCampaignMobileDTO,
	/// so XmlSerializer and ReadAsAsync both target that type.
	/// </summary>
	public class MachineGetByAdCampaignIdResponse : ApiResponse
	{
		private AdCampaignMobileDTO typedContent;
		public new AdCampaignMobileDTO Content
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
					System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AdCampaignMobileDTO));
					// The cast succeeds because the serializer was built for AdCampaignMobileDTO.
					// A root element of another type makes Deserialize throw instead.
					typedContent = (AdCampaignMobileDTO)xmlSerializer.Deserialize(stream);
				}
				else if (base.Formatters != null && System.Linq.Enumerable.Any<System.Net.Http.Formatting.MediaTypeFormatter>(base.Formatters))
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<AdCampaignMobileDTO>(base.RawContent, base.Formatters).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				else
				{
					typedContent = System.Net.Http.HttpContentExtensions.ReadAsAsync<AdCampaignMobileDTO>(base.RawContent).ConfigureAwait(false).GetAwaiter().GetResult();
				}
				return typedContent;
			}
		}
	}
}
