/*
 * Gives a typed ProviderDTO view of the response, deserializing RawContent on the first read of
 * Content and returning the stored object afterwards. The Content-Type header selects
 * XmlSerializer or ReadAsAsync, and each runs synchronously by blocking on its task.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RAML.Api.Core;
using System.Net.Http;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProviderGetByProviderIdResponse : ApiResponse
    {
        private ProviderDTO typedContent;
        public new ProviderDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // If the Content-Type lookup fails, the list is reset to empty, so the XML test
                // below is false and the formatter path runs.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(ProviderDTO));
                    typedContent = (ProviderDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // Formatters is passed only when it has entries; otherwise the defaults of
                    // ReadAsAsync apply.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<ProviderDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<ProviderDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
