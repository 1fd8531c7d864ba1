/*
 * Parses the response body into a list of StockMachineDataDTO on first access to Content, then
 * serves the stored list. An XML content type with no JSON mention goes through XmlSerializer over
 * the raw stream, and any other value goes through ReadAsAsync. Both are synchronous waits on
 * async calls, so the first Content read blocks until the body is read.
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
    public class MachineStockContainsNameGetResponse : ApiResponse
    {
        /// <summary>
        /// Holds the parsed list for all later reads of Content.
        /// </summary>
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
                // TryGetValues returns false with a null list when the header is missing; the
                // empty list put back keeps the checks below well-defined.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer is constructed for the concrete List<StockMachineDataDTO>, as
                    // it cannot target an interface, and its result is cast to IList.
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.StockMachineDataDTO>>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
