/*
 * Turns the response body into a list of ProviderDTO on the first access to Content and serves the
 * cached list afterwards. The Content-Type header decides between XmlSerializer and the
 * HttpContent formatters, and the asynchronous reads are waited on synchronously.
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
    public class ProviderContainsFiltersGetResponse : ApiResponse
    {
        private IList<ProviderDTO> typedContent;
        public new IList<ProviderDTO> Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // Case is ignored: 'text/XML' picks XML, while a value containing 'json' anywhere,
                // even alongside 'xml', picks the formatter branch.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer needs the concrete List<ProviderDTO> rather than the IList
                    // interface, so the result is cast after deserialization.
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
