/*
 * These response wrappers over ApiResponse turn the raw HTTP body into a UserInfoDTO the first
 * time Content is read. Each getter checks the Content-Type header to choose between XmlSerializer
 * and the formatter-based ReadAsAsync path. It blocks until the body is read and stores the result
 * in a private field for later reads. The four classes have identical getter code and differ only
 * in name, so a change to the parsing has to be made in each of them.
 */
using System.Linq;
using System.Net.Http;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models {

/// <summary>
/// Adds a typed, lazily parsed Content view to the base response.
/// </summary>
public class RegisterFacebookPostResponse : RAML.Api.Core.ApiResponse {  
    
     /// <summary>
     /// Holds the parsed body; a null result is not stored, so the next read of Content goes
     /// through parsing again.
     /// </summary>
     private Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO typedContent;  
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content {  
        get {  
            if (this.typedContent != null) {  
                return this.typedContent;  
            }  
            else {  
                // Starts as an empty list so the checks below still work when RawContent or its
                // headers are null.
                System.Collections.Generic.IEnumerable<string> contentType = new System.Collections.Generic.List<string>();  
                  
                    if (this.RawContent != null && this.RawContent.Headers != null) {  
                        // TryGetValues sets its out argument to null when the header is absent, so
                        // the empty list is restored to keep the Any calls below from throwing.
                        if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentType)) contentType = new System.Collections.Generic.List<string>();  
                    }  
                  
                    // XML is chosen only when some header value contains xml and none contains
                    // json, ignoring case: "text/xml; charset=utf-8" takes this branch, while
                    // "application/json" or a missing header goes to the formatter path.
                    if ((contentType.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentType.Any(hv => hv.ToLowerInvariant().Contains("json")))) {  
                        // Reads the body stream by blocking on the task until it completes.
                        System.IO.Stream xmlStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();  
                        // A new XmlSerializer for UserInfoDTO is built on each uncached read; the
                        // cast is needed because Deserialize returns object.
                        this.typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO)(new System.Xml.Serialization.XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO))).Deserialize(xmlStream);  
                    }  
                    else { 
                        
                            // Formatters supplied with the response take priority only when the
                            // collection has at least one entry; an empty collection is handled
                            // like null.
                            if (Formatters != null && Formatters.Any()) {  
                                this.typedContent = RawContent.ReadAsAsync <Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO> (Formatters).ConfigureAwait(false).GetAwaiter().GetResult();  
                            }
                            else {
                                  // With no formatters given, ReadAsAsync uses the library's
                                  // default formatter set.
                                  this.typedContent = RawContent.ReadAsAsync < Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                             }
                         
                    }  
                  
                    return this.typedContent;  
                 
            }  
             
        }  
         
 }  
} 

/// <summary>
/// Same getter as RegisterFacebookPostResponse; only the class name differs.
/// </summary>
public class RegisterGooglePostResponse : RAML.Api.Core.ApiResponse {  
    
     private Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO typedContent;  
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content {  
        get {  
            if (this.typedContent != null) {  
                return this.typedContent;  
            }  
            else {  
                System.Collections.Generic.IEnumerable<string> contentType = new System.Collections.Generic.List<string>();  
                  
                    if (this.RawContent != null && this.RawContent.Headers != null) {  
                        if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentType)) contentType = new System.Collections.Generic.List<string>();  
                    }  
                  
                    if ((contentType.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentType.Any(hv => hv.ToLowerInvariant().Contains("json")))) {  
                        System.IO.Stream xmlStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();  
                        this.typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO)(new System.Xml.Serialization.XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO))).Deserialize(xmlStream);  
                    }  
                    else { 
                        
                            if (Formatters != null && Formatters.Any()) {  
                                // ConfigureAwait(false) lets the read finish without returning to
                                // the caller's synchronization context while GetResult blocks that
                                // caller.
                                this.typedContent = RawContent.ReadAsAsync <Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO> (Formatters).ConfigureAwait(false).GetAwaiter().GetResult();  
                            }
                            else {
                                  this.typedContent = RawContent.ReadAsAsync < Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                             }
                         
                    }  
                  
                    return this.typedContent;  
                 
            }  
             
        }  
         
 }  
} 

/// <summary>
/// Same getter again, returning UserInfoDTO from the raw body.
/// </summary>
public class RegisterFormAppPostResponse : RAML.Api.Core.ApiResponse {  
    
     private Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO typedContent;  
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content {  
        get {  
            if (this.typedContent != null) {  
                return this.typedContent;  
            }  
            else {  
                System.Collections.Generic.IEnumerable<string> contentType = new System.Collections.Generic.List<string>();  
                  
                    if (this.RawContent != null && this.RawContent.Headers != null) {  
                        if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentType)) contentType = new System.Collections.Generic.List<string>();  
                    }  
                  
                    if ((contentType.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentType.Any(hv => hv.ToLowerInvariant().Contains("json")))) {  
                        // This XML branch blocks on ReadAsStreamAsync without
                        // ConfigureAwait(false), unlike the two ReadAsAsync calls below.
                        System.IO.Stream xmlStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();  
                        this.typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO)(new System.Xml.Serialization.XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO))).Deserialize(xmlStream);  
                    }  
                    else { 
                        
                            if (Formatters != null && Formatters.Any()) {  
                                this.typedContent = RawContent.ReadAsAsync <Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO> (Formatters).ConfigureAwait(false).GetAwaiter().GetResult();  
                            }
                            else {
                                  this.typedContent = RawContent.ReadAsAsync < Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                             }
                         
                    }  
                  
                    return this.typedContent;  
                 
            }  
             
        }  
         
 }  
} 

/// <summary>
/// Last of the four identical wrappers.
/// </summary>
public class RegisterPostResponse : RAML.Api.Core.ApiResponse {  
    
     private Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO typedContent;  
    /// <summary>
    /// The property has only a getter, so its value can only come from parsing RawContent.
    /// </summary>
    public Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO Content {  
        get {  
            if (this.typedContent != null) {  
                return this.typedContent;  
            }  
            else {  
                System.Collections.Generic.IEnumerable<string> contentType = new System.Collections.Generic.List<string>();  
                  
                    if (this.RawContent != null && this.RawContent.Headers != null) {  
                        if (!this.RawContent.Headers.TryGetValues("Content-Type", out contentType)) contentType = new System.Collections.Generic.List<string>();  
                    }  
                  
                    if ((contentType.Any(hv => hv.ToLowerInvariant().Contains("xml")) && !contentType.Any(hv => hv.ToLowerInvariant().Contains("json")))) {  
                        System.IO.Stream xmlStream = RawContent.ReadAsStreamAsync().GetAwaiter().GetResult();  
                        this.typedContent = (Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO)(new System.Xml.Serialization.XmlSerializer(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO))).Deserialize(xmlStream);  
                    }  
                    else { 
                        
                            if (Formatters != null && Formatters.Any()) {  
                                this.typedContent = RawContent.ReadAsAsync <Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO> (Formatters).ConfigureAwait(false).GetAwaiter().GetResult();  
                            }
                            else {
                                  this.typedContent = RawContent.ReadAsAsync < Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>().ConfigureAwait(false).GetAwaiter().GetResult();
                             }
                         
                    }  
                  
                    return this.typedContent;  
                 
            }  
             
        }  
         
 }  
}

}
