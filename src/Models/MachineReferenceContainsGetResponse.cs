/*
 * Exposes the response body as a list of MachineDTO, parsed on the first read of Content. The
 * getter reads Content-Type and picks XmlSerializer for XML-only bodies or ReadAsAsync for the
 * rest. It blocks until the result is ready and stores it in typedContent for reuse.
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
    public class MachineReferenceContainsGetResponse : ApiResponse
    {
        private System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO> typedContent;

        public System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO> Content
        {
            get
            {
                // Early return once a non-null list has been parsed; an empty list also counts,
                // since it is not null.
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Example: header values ["application/xml"] take the XML branch, and
                // ["application/json"] or [] take the formatter branch. A set holding both xml and
                // json also takes the formatter branch.
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>))).Deserialize(temp);
                }
                else
                {
                    // A non-empty Formatters set from ApiResponse takes precedence over the
                    // default formatters.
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
