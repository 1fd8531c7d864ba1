/*
 * Reads one LaneDTO from the response body on demand. A header check sends XML-only bodies to
 * XmlSerializer and everything else to the formatter pipeline. The result is stored, so a non-null
 * body is parsed once.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;


namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineLaneGetResponse : ApiResponse
    {
        private Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO typedContent;

        public Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // With no RawContent the header list stays empty, so the code takes the formatter
                // branch rather than the XML one.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Example: a single value "application/json; charset=utf-8" fails the first test
                // and goes to ReadAsAsync; "text/xml" passes both tests.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO))).Deserialize(temp);
                }
                else
                {
                    // Formatters come from the base ApiResponse; only a non-null, non-empty set
                    // replaces the defaults.
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
