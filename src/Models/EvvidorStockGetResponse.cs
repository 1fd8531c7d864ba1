/*
 * Parses the response body into a list of StockProductDTO the first time Content is read and
 * caches that list. The Content-Type header routes XML to XmlSerializer and everything else to
 * ReadAsAsync with the configured or default formatters; both paths block synchronously.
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
    public class EvvidorStockGetResponse : ApiResponse
    {
        private IList<StockProductDTO> typedContent;
        public new IList<StockProductDTO> Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // Any gap in RawContent, its headers or the Content-Type entry yields an empty
                // list and so the formatter path.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // The serializer targets List<StockProductDTO>, a concrete type XmlSerializer
                    // can build, and the result is cast to the IList the property returns.
                    var xmlSerializer = new XmlSerializer(typeof(List<StockProductDTO>));
                    typedContent = (IList<StockProductDTO>) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<StockProductDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<StockProductDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
