/*
 * Exposes the response body as a ProviderDTO that is parsed from RawContent on the first read of
 * Content and cached after that. A Content-Type test routes XML to XmlSerializer and other media
 * types to the HttpContent formatters, and both are read synchronously.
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
    public class ProviderPostResponse : ApiResponse
    {
        private ProviderDTO typedContent;
        public new ProviderDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                // Starts empty so the header checks have a sequence even when no headers are read.
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // Example: 'application/xml; charset=utf-8' contains 'xml' and no 'json', so it
                // goes to XmlSerializer, while 'application/json' goes to the formatters.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(ProviderDTO));
                    typedContent = (ProviderDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // A null or empty Formatters collection makes ReadAsAsync use its defaults.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<ProviderDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<ProviderDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
