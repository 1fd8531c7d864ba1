/*
 * Turns the response into a list of UserInfoDTO when Content is first read, then returns that same
 * list on later reads. XML bodies are deserialized with XmlSerializer and other bodies through
 * ReadAsAsync, and each is waited on synchronously.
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
    public class UserAppGestionGetResponse : ApiResponse
    {
        private IList<UserInfoDTO> typedContent;
        public new IList<UserInfoDTO> Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                // Ignoring case, XML wins only if a value contains 'xml' and no value contains
                // 'json'; 'application/xml' qualifies, but an empty header list does not.
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer is given List<UserInfoDTO> because it cannot deserialize into
                    // an interface type; the cast to IList follows.
                    var xmlSerializer = new XmlSerializer(typeof(List<UserInfoDTO>));
                    typedContent = (IList<UserInfoDTO>) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<IList<UserInfoDTO>>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<IList<UserInfoDTO>>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
