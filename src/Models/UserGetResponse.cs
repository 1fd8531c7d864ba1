/*
 * Parses the response body into a list of UserInfoDTO on the first read of Content and caches it.
 * The Content-Type header selects XmlSerializer for XML-only bodies and media-type formatters for
 * the rest.
 */
using RAML.Api.Core;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class UserGetResponse : ApiResponse
    {
        private System.Collections.Generic.IList<UserInfoDTO> typedContent;

        public System.Collections.Generic.IList<UserInfoDTO> Content
        {
            get
            {
                if (this.typedContent != null)
                {
                    return typedContent;
                }
                System.Collections.Generic.IEnumerable<string> contentTypes = new System.Collections.Generic.List<string>();
                // A missing header makes TryGetValues return false with a null list, so an empty
                // list is substituted and the formatter branch follows.
                if (this.RawContent != null && this.RawContent.Headers != null)
                    if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new System.Collections.Generic.List<string>();
                if (contentTypes.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentTypes.Any(hv => hv.ToLowerInvariant().Contains("json")))
                {

                    var temp = this.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                    // XmlSerializer is built over the concrete List<UserInfoDTO>, which it
                    // requires instead of an interface, and the result is cast back to IList.
                    typedContent = (System.Collections.Generic.IList<UserInfoDTO>)(new XmlSerializer(typeof(System.Collections.Generic.List<UserInfoDTO>))).Deserialize(temp);
                }
                else
                {
                    var result = this.Formatters != null && this.Formatters.Any() ?
                    this.RawContent.ReadAsAsync<System.Collections.Generic.IList<UserInfoDTO>>(this.Formatters).ConfigureAwait(false)
                    : this.RawContent.ReadAsAsync<System.Collections.Generic.IList<UserInfoDTO>>().ConfigureAwait(false);

                    // GetResult blocks this getter until the read finishes and surfaces any
                    // failure as the original exception.
                    typedContent = result.GetAwaiter().GetResult();
                }
                return typedContent;
            }
        }

        
    }
}
