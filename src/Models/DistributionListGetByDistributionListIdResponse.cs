/*
 * Reads a DistributionListDTO out of the HTTP response when Content is first accessed and caches
 * it, so the body is parsed once. The Content-Type header decides whether XmlSerializer or the
 * HttpContent formatters do the work, and both paths block on their tasks.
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
    public class DistributionListGetByDistributionListIdResponse : ApiResponse
    {
        private DistributionListDTO typedContent;
        public new DistributionListDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // XML is chosen only when some header value contains 'xml' and none contains
                // 'json', ignoring case; for 'application/xml' that holds, and for an empty list
                // it does not.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(DistributionListDTO));
                    typedContent = (DistributionListDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // Uses Formatters when it has entries, otherwise the ReadAsAsync defaults.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<DistributionListDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<DistributionListDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
