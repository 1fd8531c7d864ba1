/*
 * Gives typed access to a UserInfoDTO body: the first read of Content deserializes RawContent and
 * stores it, and later reads return the stored object. The Content-Type header chooses
 * XmlSerializer or the HttpContent formatters, and both are read synchronously.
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
    public class UserAppGestionPostResponse : ApiResponse
    {
        /// <summary>
        /// Null until a parse yields an object; a null result is not kept, so reading Content again
        /// repeats the parse.
        /// </summary>
        private UserInfoDTO typedContent;
        public new UserInfoDTO Content
        {
            get
            {
                if (typedContent != null) {return typedContent;}
                IEnumerable<string> contentHeaders = new List<string>();
                if (RawContent != null && RawContent.Headers != null) {if (!RawContent.Headers.TryGetValues("Content-Type", out contentHeaders)) contentHeaders = new List<string>();}
                if (contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentHeaders.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {
                    var contentStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    var xmlSerializer = new XmlSerializer(typeof(UserInfoDTO));
                    typedContent = (UserInfoDTO) xmlSerializer.Deserialize(contentStream);
                }
                else
                {
                    // Uses Formatters if it has entries; a null or empty collection falls back to
                    // the ReadAsAsync defaults.
                    typedContent = Formatters != null && Formatters.Any() ? RawContent.ReadAsAsync<UserInfoDTO>(Formatters).ConfigureAwait(false).GetAwaiter().GetResult() : RawContent.ReadAsAsync<UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                
                return typedContent;
            }
        }
    }
}
