/*
 * Deserializes the body of this response into one ScanResponseMobileDTO the first time Content is
 * read and reuses it afterwards. XML-only content types go through XmlSerializer; any other type,
 * or a missing header, goes through ReadAsAsync.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineStockGetResponse : ApiResponse
    {
        /// <summary>
        /// Null until a parse yields a value; a null parse result leaves it null, so the next read
        /// parses again.
        /// </summary>
        private Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO typedContent;

        public Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Example: "application/xml" alone selects XmlSerializer, while "application/json"
                // selects ReadAsAsync.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer needs the XML root to match ScanResponseMobileDTO; otherwise
                    // Deserialize throws InvalidOperationException.
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO))).Deserialize(temp);
                }
                else
                {
                    // With a null or empty Formatters set, ReadAsAsync uses the library's default
                    // formatters.
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.ScanResponseMobileDTO>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
