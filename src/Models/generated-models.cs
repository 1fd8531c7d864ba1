/*
 * Two response wrappers turn the raw HTTP body of an API response into typed objects the first
 * time Content is read, and keep the result in a private field. Each getter collects the
 * Content-Type header values. If any value contains "xml" and none contains "json", it
 * deserializes with XmlSerializer. Otherwise it reads through HttpContentExtensions.ReadAsAsync,
 * using the response's own Formatters when there are any. Both getters block on the async reads,
 * so Content is a synchronous property.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    
    
    /// <summary>
    /// Helper class for the response carrying a list of incidences.
    /// </summary>
    public class IncidencesGetResponse : global::RAML.Api.Core.ApiResponse
    {
        /// <summary>
        /// Holds the parsed list; while it is null the getter parses the body again, so a body that
        /// parses to null is read again on every access.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO> typedContent;
        
        /// <summary>
        /// Returns a typed content as a list of IncidenceDTO.
        /// </summary>
        public global::System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO> Content
        {
            get
            {
                if ((this.typedContent != null))
                {
                    return this.typedContent;
                }
                // Starts empty so the checks below find no content type when RawContent or its
                // Headers is null.
                global::System.Collections.Generic.IEnumerable<string> contentTypes = new global::System.Collections.Generic.List<string>();
                if (((base.RawContent != null) 
                            && (base.RawContent.Headers != null)))
                {
                    // TryGetValues leaves the out value null when the header is absent, so it is
                    // reset to an empty list before Any runs over it.
                    if (!base.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new global::System.Collections.Generic.List<string>();
                }
                // The match is a case-insensitive substring test, so "Application/XML;
                // charset=utf-8" selects this branch, while a list holding both an xml and a json
                // value falls through to the formatter path.
                if (global::System.Linq.Enumerable.Any(contentTypes, (hv) => hv.ToLowerInvariant().Contains("xml")))
                {
                    if ((global::System.Linq.Enumerable.Any(contentTypes, (hv) => hv.ToLowerInvariant().Contains("json")) == false))
                    {
                        // Blocks until the body stream is available; the serializer reads it from
                        // its current position.
                        global::System.IO.Stream contentStream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                        global::System.Xml.Serialization.XmlSerializer serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(global::System.Collections.Generic.List<Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO>));
                        // The serializer builds a List of IncidenceDTO, which is stored through
                        // the IList field.
                        this.typedContent = ((global::System.Collections.Generic.IList<Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO>)(serializer.Deserialize(contentStream)));
                        return this.typedContent;
                    }
                }
                // Non-empty Formatters are passed to ReadAsAsync; a null or empty collection uses
                // the extension's default formatters instead.
                global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable<global::System.Collections.Generic.IList<global::Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO>> typedContentTask = (((base.Formatters != null) 
                                && global::System.Linq.Enumerable.Any(base.Formatters)) 
                                ? global::System.Net.Http.HttpContentExtensions.ReadAsAsync<global::System.Collections.Generic.IList<global::Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO>>(base.RawContent, base.Formatters).ConfigureAwait(false) : global::System.Net.Http.HttpContentExtensions.ReadAsAsync<global::System.Collections.Generic.IList<global::Lansato.Evvidor.LansatoPosWebAPI.Models.IncidenceDTO>>(base.RawContent).ConfigureAwait(false));
                // Blocks for the result and caches it, so later reads return the same instance.
                this.typedContent = typedContentTask.GetAwaiter().GetResult();
                return this.typedContent;
            }
        }
    }
    
    /// <summary>
    /// Helper class for the response carrying a single text result.
    /// </summary>
    public class PlayListGetResponse : global::RAML.Api.Core.ApiResponse
    {
        /// <summary>
        /// Same caching rule as the list response: only a non-null parse result stops later reads
        /// from parsing again.
        /// </summary>
        private global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO typedContent;
        
        /// <summary>
        /// Returns a typed content as Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO.
        /// </summary>
        public global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO Content
        {
            get
            {
                if ((this.typedContent != null))
                {
                    return this.typedContent;
                }
                global::System.Collections.Generic.IEnumerable<string> contentTypes = new global::System.Collections.Generic.List<string>();
                if (((base.RawContent != null) 
                            && (base.RawContent.Headers != null)))
                {
                    if (!base.RawContent.Headers.TryGetValues("Content-Type", out contentTypes)) contentTypes = new global::System.Collections.Generic.List<string>();
                }
                // The same header test picks XML only when no content-type value mentions json.
                if (global::System.Linq.Enumerable.Any(contentTypes, (hv) => hv.ToLowerInvariant().Contains("xml")))
                {
                    if ((global::System.Linq.Enumerable.Any(contentTypes, (hv) => hv.ToLowerInvariant().Contains("json")) == false))
                    {
                        global::System.IO.Stream contentStream = base.RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();
                        global::System.Xml.Serialization.XmlSerializer serializer = new global::System.Xml.Serialization.XmlSerializer(typeof(global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO));
                        // The body is expected to be a single StringDTO element, not a list.
                        this.typedContent = ((global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO)(serializer.Deserialize(contentStream)));
                        return this.typedContent;
                    }
                }
                // Falls back to formatter-based reading exactly as the list response does,
                // choosing custom formatters only when at least one is present.
                global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable<global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO> typedContentTask = (((base.Formatters != null) 
                                && global::System.Linq.Enumerable.Any(base.Formatters)) 
                                ? global::System.Net.Http.HttpContentExtensions.ReadAsAsync<global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO>(base.RawContent, base.Formatters).ConfigureAwait(false) : global::System.Net.Http.HttpContentExtensions.ReadAsAsync<global::Lansato.Evvidor.LansatoPosWebAPI.Models.StringDTO>(base.RawContent).ConfigureAwait(false));
                // The blocking wait makes the getter return a finished StringDTO, which is cached
                // for later reads.
                this.typedContent = typedContentTask.GetAwaiter().GetResult();
                return this.typedContent;
            }
        }
    }
}
