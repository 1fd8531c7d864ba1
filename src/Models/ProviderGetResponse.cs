/*
 * Deserializes a list of ProviderDTO from the HTTP body when Content is first read and caches it
 * for later reads. XML bodies are read with XmlSerializer and all others with ReadAsAsync over the
 * configured or default formatters, blocking in both cases.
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
    public class ProviderGetResponse : ApiResponse
    {
        private IList<ProviderDTO> typedContent;
        public new IList<ProviderDTO> Content
        {
            get
            {
                // Only a non-null list is reused; a null parse result means the next read of
                // Content parses again.
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // Typed as the concrete List<ProviderDTO> because XmlSerializer cannot
                    // construct an interface; the result is cast to IList.
                    var xmlSerializer = new XmlSerializer(typeof(List<ProviderDTO>));
                    typedContent = (IList<ProviderDTO>) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<ProviderDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<ProviderDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
