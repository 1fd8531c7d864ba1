/*
 * Parses the response body into a list of MachineDTO when Content is first read, then returns the
 * same list on later reads. The Content-Type header decides between XmlSerializer and ReadAsAsync.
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
    public class MachineGetResponse : ApiResponse
    {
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
                // The header is read only when RawContent and its headers exist; TryGetValues
                // returns false and a null list when Content-Type is absent, which is replaced
                // with an empty list.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                // Both tests lower-case each header value first, so "Application/XML" matches; XML
                // is used only when no value contains "json".
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // The serializer is built for List<MachineDTO> because XmlSerializer needs a
                    // concrete collection type; the cast to IList then holds for any result, null
                    // included.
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
