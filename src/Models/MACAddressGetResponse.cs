/*
 * Exposes the body of this response as a list of LaneDTO, parsed once on the first Content read.
 * XML-only content types go through XmlSerializer over the raw stream; all other content is read
 * with media-type formatters. The getter waits synchronously on both async reads, so it blocks the
 * calling thread until the body is read.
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
    public class MACAddressGetResponse : ApiResponse
    {
        /// <summary>
        /// Holds the parsed list; a later read returns it at once, but only while it is non-null.
        /// </summary>
        private System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO> typedContent;

        public System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO> Content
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
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>>().ConfigureAwait(false);

                    // The getter cannot be async, so the task is waited on with
                    // GetAwaiter().GetResult(), which rethrows a read or formatter failure
                    // directly rather than wrapped in AggregateException.
                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
