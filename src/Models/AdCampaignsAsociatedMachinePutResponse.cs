/*
 * Lazily turns the response body into a MachineDTO the first time Content is read, then keeps the
 * result in a private field for later reads. The Content-Type header chooses between XmlSerializer
 * and the HttpContent formatters, and both reads block synchronously on their tasks.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RAML.Api.Core;
using System.Net.Http;
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class AdCampaignsAsociatedMachinePutResponse : ApiResponse
    {
        /// <summary>
        /// Stays null until Content parses a body; a null parse result is not kept, so the next
        /// read parses again.
        /// </summary>
        private MachineDTO typedContent;
        public new MachineDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // The test is a case-insensitive substring match: 'text/xml; charset=utf-8' takes
                // the XML branch, while no header at all takes the formatter branch.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(MachineDTO));
                    typedContent = (MachineDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<MachineDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<MachineDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
