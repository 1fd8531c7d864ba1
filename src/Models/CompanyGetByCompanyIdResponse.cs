/*
 * Exposes the response body as a CompanyDTO by replacing the base Content with a typed property
 * that deserializes on first access and caches the object. XML responses go through XmlSerializer
 * and all others through ReadAsAsync, blocking until done.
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
    public class CompanyGetByCompanyIdResponse : ApiResponse
    {
        private CompanyDTO typedContent;
        public new CompanyDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // A missing RawContent, missing headers or an absent Content-Type all leave an
                // empty list, so the checks below choose the formatter path.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(CompanyDTO));
                    typedContent = (CompanyDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // Passes Formatters only when it holds at least one entry; a null or empty
                    // collection falls back to the defaults ReadAsAsync uses.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<CompanyDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<CompanyDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
