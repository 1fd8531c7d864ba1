/*
 * Lazily deserializes the body of this response into a single MachineDTO and keeps it for later
 * reads of Content. Only a Content-Type that mentions XML and not JSON uses XmlSerializer. Any
 * other header, or none, uses the formatter-based reader.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineNameGetResponse : ApiResponse
    {
        private Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO typedContent;

        public Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // Both null checks guard the header lookup; when either is null the list stays
                // empty and the formatter path is chosen.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // Deserialize throws InvalidOperationException if the XML does not describe a
                    // MachineDTO.
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>().ConfigureAwait(false);

                    // Blocking here keeps Content a plain property; exceptions from reading or
                    // formatting surface unwrapped.
                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
