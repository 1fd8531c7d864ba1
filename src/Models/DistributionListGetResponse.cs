/*
 * Hides the base Content with a typed list of DistributionListDTO that is parsed from RawContent
 * on first access and cached after that. XML bodies are read with XmlSerializer and all other
 * bodies through ReadAsAsync, each blocking the calling thread until the read finishes.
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
    public class DistributionListGetResponse : ApiResponse
    {
        private IList<DistributionListDTO> typedContent;
        public new IList<DistributionListDTO> Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // With no RawContent, no headers or no Content-Type entry, the list remains empty,
                // which selects the formatter path below.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // Built over List<DistributionListDTO> because XmlSerializer cannot target the
                    // IList interface; the cast below relies on List implementing IList.
                    var xmlSerializer = new XmlSerializer(typeof(List<DistributionListDTO>));
                    typedContent = (IList<DistributionListDTO>) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<DistributionListDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<DistributionListDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
