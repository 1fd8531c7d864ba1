/*
 * Supplies the response body as a StockMachineDataDTO through a typed Content that deserializes
 * lazily and keeps the result. XML content is handled by XmlSerializer and other content by the
 * HttpContent formatters, and both block until the body is read.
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
    public class FullStockGetResponse : ApiResponse
    {
        private StockMachineDataDTO typedContent;
        public new StockMachineDataDTO Content
        {
            get
            {
                // Returns the cached object when present; a body that parsed to null is parsed
                // again on each later read.
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    // The stream is obtained synchronously by blocking on ReadAsStreamAsync.
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(StockMachineDataDTO));
                    typedContent = (StockMachineDataDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // When Formatters is null or has no entries, ReadAsAsync uses its own default
                    // formatters instead.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<StockMachineDataDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<StockMachineDataDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
