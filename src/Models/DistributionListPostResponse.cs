/*
 * Converts the body of a response into a DistributionListDTO on demand: the first read of Content
 * deserializes it and later reads return the stored object. A Content-Type check decides between
 * XmlSerializer and the HttpContent formatters, and the reads are synchronous.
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
    public class DistributionListPostResponse : ApiResponse
    {
        /// <summary>
        /// Holds the parsed body and stays null until a parse returns an object, so a null result
        /// leads to parsing again on the next read.
        /// </summary>
        private DistributionListDTO typedContent;
        public new DistributionListDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // For 'Application/XML' the lowercased test matches 'xml'; a header naming both
                // xml and json falls through to the formatter branch.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(DistributionListDTO));
                    typedContent = (DistributionListDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<DistributionListDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<DistributionListDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
