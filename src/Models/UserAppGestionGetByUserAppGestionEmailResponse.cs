/*
 * Provides the response body as a UserInfoDTO through a typed Content that parses RawContent
 * lazily and caches the object. The Content-Type header decides whether XmlSerializer or the
 * HttpContent formatters parse it, and the reads block the caller until they complete.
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
    public class UserAppGestionGetByUserAppGestionEmailResponse : ApiResponse
    {
        private UserInfoDTO typedContent;
        public new UserInfoDTO Content
        {
            get
            {
                // Returns early only for a non-null cached object, so a body that parsed to null
                // is parsed again on every read.
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                // A missing RawContent, missing headers or an absent Content-Type all leave the
                // list empty and send the body to the formatter path.
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(UserInfoDTO));
                    typedContent = (UserInfoDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<UserInfoDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
