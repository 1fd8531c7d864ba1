/*
 * Lazily parses the response body into a single UserInfoDTO exposed through Content. It picks XML
 * deserialization or the formatter-based reader from the Content-Type header and blocks until the
 * read finishes. Later reads reuse the stored object.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;


namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class LoginGestionPostResponse : ApiResponse
    {
        private Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO typedContent;

        public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // Without content or headers, contentTypes stays an empty list, so neither Any
                // matches and the formatter branch is taken.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO)(new XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO))).Deserialize(temp);
                }
                else
                {
                    // A non-empty Formatters collection on the response is passed in; when it is
                    // null or empty, ReadAsAsync falls back to the default formatter set of
                    // System.Net.Http.Formatting.
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>().ConfigureAwait(false);

                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }
    }
}
