/*
 * Turns the response body into a list of MachineDTO on first access to Content and holds it for
 * reuse. Content-Type values containing "xml" but none containing "json" select XmlSerializer.
 * Otherwise ReadAsAsync runs with the response's formatters or the defaults, and both routes block
 * until the read completes.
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
    public class MachineNameContainsGetResponse : ApiResponse
    {
        /// <summary>
        /// Cached list, set only inside the Content getter and never cleared.
        /// </summary>
        private System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO> typedContent;

        public System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO> Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // TryGetValues sets the out list to null on a miss, so it is replaced by an empty
                // list to keep the Any checks below from failing.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // A concrete List<MachineDTO> is given to XmlSerializer because it cannot
                    // serialize interface types; the cast restores the IList type of the field.
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
