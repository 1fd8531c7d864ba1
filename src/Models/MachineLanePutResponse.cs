/*
 * Maps this response's HTTP body to one LaneDTO, exposed as Content. The first read checks
 * Content-Type, deserializes with either XmlSerializer or media-type formatters while blocking on
 * the async call, and stores the object. Later reads return the stored object without touching the
 * body.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;


namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineLanePutResponse : ApiResponse
    {
        /// <summary>
        /// Stays null until Content has parsed a non-null LaneDTO.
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
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Matching is substring-based on lower-cased values, so a type such as
                // "application/atom+xml" also counts as XML.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO))).Deserialize(temp);
                }
                else
                {
                    // An empty Formatters collection is treated like a null one, so the default
                    // formatters are used.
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
