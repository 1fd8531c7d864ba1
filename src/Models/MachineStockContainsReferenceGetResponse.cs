/*
 * Gives typed access to a list of StockMachineDataDTO carried in the HTTP body of this response.
 * The first read of Content inspects the Content-Type header, deserializes with XmlSerializer or
 * media-type formatters, and caches the list. Later reads skip parsing.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineStockContainsReferenceGetResponse : ApiResponse
    {
        private System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO> typedContent;

        public System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO> Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // Headers are consulted only when RawContent and its Headers are both set;
                // otherwise contentTypes stays empty.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Values are lower-cased before the substring test, so "Text/XML" and "text/xml"
                // match alike; json anywhere in the values wins over xml.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>))).Deserialize(temp);
                }
                else
                {
                    // Uses the formatters attached to the response when there are any; with none,
                    // the library's default JSON and XML formatters apply.
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>>().ConfigureAwait(false);

                    // GetResult blocks and rethrows a read or formatter failure as the original
                    // exception, so that failure comes out of the Content getter.
                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
