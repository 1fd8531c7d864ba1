/*
 * Gives typed access to a single LaneDTO carried in this response's body, deserializing it on
 * first access to Content and caching it.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineLaneDeleteResponse : ApiResponse
    {
        /// <summary>
        /// Parsed LaneDTO; null means not yet parsed or parsed to null, and either case parses
        /// again on the next read.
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
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    // The raw stream is handed straight to XmlSerializer, whose expected root
                    // element must match LaneDTO or Deserialize throws InvalidOperationException.
                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO))).Deserialize(temp);
                }
                else
                {
                    // When no formatters are attached, ReadAsAsync uses the library's default set,
                    // which covers JSON and XML.
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>().ConfigureAwait(false);

                    // GetResult rethrows any formatter failure as the original exception.
                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
