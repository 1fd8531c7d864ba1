/*
 * Turns the raw HTTP body of this response into one LaneDTO the first time Content is read, and
 * keeps it for later reads. The Content-Type header picks the route: XmlSerializer for XML-only
 * bodies, media-type formatters otherwise, with both async reads waited on synchronously.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LaneGetByNumberLaneResponse : ApiResponse
    {
        /// <summary>
        /// Cache for the parsed body; stays null until a parse yields a non-null LaneDTO.
        /// </summary>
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
                // TryGetValues leaves the out list null when the header is absent, so an empty
                // list is put back before Any runs over it.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Example: "application/xml; charset=utf-8" takes the XML route, while
                // "application/problem+json" or a missing header falls through to the formatter
                // route.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO))).Deserialize(temp);
                }
                else
                {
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
