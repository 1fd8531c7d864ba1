/*
 * Deserializes a list of CompanyDTO from the response on the first read of Content and returns the
 * same list on later reads. The header test sends XML bodies to XmlSerializer and everything else
 * to the HttpContent formatters, and each read blocks synchronously.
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
    public class CompanyGetResponse : ApiResponse
    {
        private IList<CompanyDTO> typedContent;
        public new IList<CompanyDTO> Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // Example: 'application/xml' gives XML, but 'application/json' or a value holding
                // both words gives the formatter branch.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer is built for the concrete List<CompanyDTO> because it cannot
                    // work with an interface type; the result is cast back to IList.
                    var xmlSerializer = new XmlSerializer(typeof(List<CompanyDTO>));
                    typedContent = (IList<CompanyDTO>) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<CompanyDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<CompanyDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
