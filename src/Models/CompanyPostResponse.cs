/*
 * Gives typed access to a CompanyDTO body: Content parses RawContent once, stores the object, and
 * hands it back on every later read. The Content-Type header picks XML deserialization or the
 * configured formatters, and the asynchronous reads are waited on synchronously.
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
    public class CompanyPostResponse : ApiResponse
    {
        private CompanyDTO typedContent;
        public new CompanyDTO Content
        {
            get
            {
                // Only a non-null cached object short-circuits; if parsing produced null, each
                // read of Content parses the body again.
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // When TryGetValues fails, the list is reset to empty so the Any calls below
                // always have a sequence to test.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(CompanyDTO));
                    typedContent = (CompanyDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<CompanyDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<CompanyDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
