/*
 * Reads this response's body as a list of LaneDTO on first access to Content and caches it in
 * typedContent. A Content-Type naming XML but not JSON sends the body through XmlSerializer.
 * Anything else, including no header, goes to ReadAsAsync with the response's formatters or the
 * library defaults.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;


namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LaneGetResponse : ApiResponse
    {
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
                // The match is case-insensitive and substring-based, so "text/xml" and
                // "application/xml" both qualify, but a value list that also mentions json goes to
                // the formatter path.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer cannot be built for an interface type, so it is created for
                    // the concrete List and the result is cast back to IList.
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.LaneDTO>>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
