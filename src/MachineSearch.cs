/*
 * Wraps GET endpoints under "machine" in small async client classes. Each class builds a relative
 * URL, sends it through a shared LansatoPosWebAPIClient and returns the raw reply. Each class
 * keeps only the proxy it was given, so Stock can create its two search classes on every property
 * read without losing state. Every endpoint has two Get overloads: one takes the bare query or
 * path value, the other a request object that also carries extra headers and response formatters.
 * No method reads or checks the body; status, headers and content go back to the caller as
 * received.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    /// <summary>
    /// Searches stock by reference through machine/stock/machineStockContainsReference. The
    /// constructor is internal, so instances come from inside the assembly, for example from
    /// Stock.MachineStockContainsReference.
    /// </summary>
    public class MachineStockContainsReference
    {
        /// <summary>
        /// Shared client whose Client property sends every request of this class; it is set once in
        /// the constructor and never replaced.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineStockContainsReference(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// Sends the reference search using only the query object and returns status, headers and
        /// unread content. A null query sends the bare path, while a query with a null Reference
        /// leaves a lone "?" at the end of the path.
        /// </summary>
        public virtual async Task<MachineStockContainsReferenceGetResponse> Get(GetMachineStockContainsReferenceQuery getmachinestockcontainsreferencequery)
        {
            string path = "machine/stock/machineStockContainsReference";

            if(getmachinestockcontainsreferencequery != null)
            {
                // The "?" is added before knowing whether any parameter follows, and each
                // parameter starts with "&", so the Replace below is what leaves a well formed
                // query.
                path += "?";
                if (getmachinestockcontainsreferencequery.Reference != null)
                {
                    // The value is URL encoded, so characters such as "&", "#" or spaces stay
                    // in Reference.
                    path += "&Reference=" + Uri.EscapeDataString(getmachinestockcontainsreferencequery.Reference);
                }
            }

            // Turns "...?&Reference=A%201" into "...?Reference=A%201". Escaping turns any "?"
            // inside the value into "%3F", so the only "?&" here is the one right after the path.
            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            // SendAsync completes normally for any HTTP status, so a 404 or 500 comes back in
            // StatusCode rather than as an exception; a failure to send surfaces as an exception
            // from this await.
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            // The response message itself is not kept: its content, headers, status and reason
            // phrase are copied onto the result, and the body stays unread for the caller.
            return new MachineStockContainsReferenceGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // The lazy factory runs only when SchemaValidation.Value is first read, and it
                    // builds a result from true alone, without looking at RawContent.
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Same lookup driven by a request object. Its Query supplies Reference, its RawHeaders are
        /// copied onto the message, and responseFormatters is stored on the result unchanged, or
        /// null when omitted. A null request throws NullReferenceException at request.Query before
        /// anything is sent.
        /// </summary>
        public virtual async Task<MachineStockContainsReferenceGetResponse> Get(MachineStockContainsReferenceGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/stock/machineStockContainsReference";

            if(request.Query != null)
            {
                path += "?";
                if (request.Query.Reference != null)                   
                {
                    // An empty Reference is not null, so it still adds "&Reference=" with no value
                    // after it.
                    path += "&Reference=" + Uri.EscapeDataString(request.Query.Reference);
                }
            }

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            // Headers are optional; when RawHeaders is null the message is sent without any
            // headers added here.
            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    // All values for one header name are joined into a single comma separated
                    // string, so ["a","b"] becomes "a,b". TryAddWithoutValidation skips format
                    // checks. It returns false for a name the request header collection refuses,
                    // such as the content header Content-Type. That result is ignored, so such a
                    // header is not added and no error is raised.
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            // Only this overload sets Formatters; results from the query-only overload leave it
            // unset.
            return new MachineStockContainsReferenceGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
    }

    /// <summary>
    /// Searches stock by name through machine/stock/machineStockContainsName. It builds the URL the
    /// same way as the reference search, with Name in place of Reference.
    /// </summary>
    public class MachineStockContainsName
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineStockContainsName(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// Returns status, headers and content of the name search. A non-null query whose Name is
        /// null yields "machine/stock/machineStockContainsName?" with an empty query string.
        /// </summary>
        public virtual async Task<MachineStockContainsNameGetResponse> Get(GetMachineStockContainsNameQuery getmachinestockcontainsnamequery)
        {
            string path = "machine/stock/machineStockContainsName";

            if(getmachinestockcontainsnamequery != null)
            {
                path += "?";
                if (getmachinestockcontainsnamequery.Name != null)
                {
                    // Name goes into the query URL encoded, like Reference in the reference
                    // lookup.
                    path += "&Name=" + Uri.EscapeDataString(getmachinestockcontainsnamequery.Name);
                }
            }

            // Example: Name "Pump & Valve" is escaped to "Pump%20%26%20Valve". The path
            // "...?&Name=Pump%20%26%20Valve" then becomes "...?Name=Pump%20%26%20Valve", and the
            // escaped "&" is not read as a separator.
            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            // The message goes out exactly as built here; this overload adds no headers of its
            // own.
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            return new MachineStockContainsNameGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Request-object form of the name search. Besides the query, it copies RawHeaders onto the
        /// message and keeps responseFormatters on the result.
        /// </summary>
        public virtual async Task<MachineStockContainsNameGetResponse> Get(MachineStockContainsNameGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/stock/machineStockContainsName";

            if(request.Query != null)
            {
                path += "?";
                if (request.Query.Name != null)                   
                {
                    path += "&Name=" + Uri.EscapeDataString(request.Query.Name);
                }
            }

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    // Each header name is added once, with all its values in one string, rather
                    // than once per value.
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            return new MachineStockContainsNameGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
    }

    /// <summary>
    /// Entry point for stock endpoints: it lists stock at machine/stock and hands out the two
    /// search classes, all sharing the proxy it was built with.
    /// </summary>
    public class Stock
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal Stock(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }



        /// <summary>
        /// Each read builds a new MachineStockContainsReference over the same proxy. Nothing is
        /// cached, so two reads return separate instances that behave alike.
        /// </summary>
        public virtual MachineStockContainsReference MachineStockContainsReference 
        { 
            get {
                return new MachineStockContainsReference(proxy);
            }
        }


        /// <summary>
        /// Like the property above, this returns a fresh instance over the shared proxy on every
        /// read.
        /// </summary>
        public virtual MachineStockContainsName MachineStockContainsName 
        { 
            get {
                return new MachineStockContainsName(proxy);
            }
        }



        /// <summary>
        /// Requests a page of stock; Page and Length are appended in that order, each only when it
        /// is not null. Page 2 and Length 50 give "machine/stock?&amp;page=2&amp;length=50", which
        /// the Replace turns into "machine/stock?page=2&amp;length=50". With only Length set, the
        /// result is "machine/stock?length=50".
        /// </summary>
        public virtual async Task<StockGetResponse> Get(GetStockQuery getstockquery)
        {
            string path = "machine/stock";

            if(getstockquery != null)
            {
                path += "?";
                if (getstockquery.Page != null)
                {
                    // Page is concatenated through its string form, without the
                    // Uri.EscapeDataString call the text searches use. No range is checked, so
                    // zero or a negative number is sent as written.
                    path += "&page=" + getstockquery.Page;
                }
                if (getstockquery.Length != null)
                {
                    path += "&length=" + getstockquery.Length;
                }
            }

            // Only the parameter right after "?" loses its "&"; when page is present, "&length"
            // keeps its "&" as the separator.
            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            return new StockGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Request-object form of the stock listing. The query is built the same way, then
        /// RawHeaders are copied and responseFormatters is kept on the result.
        /// </summary>
        public virtual async Task<StockGetResponse> Get(StockGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/stock";

            if(request.Query != null)
            {
                path += "?";
                if (request.Query.Page != null)                   
                {
                    path += "&page=" + request.Query.Page;
                }
                if (request.Query.Length != null)                   
                {
                    path += "&length=" + request.Query.Length;
                }
            }

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            return new StockGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
    }

    /// <summary>
    /// Looks up a machine by name, with the value placed in the path
    /// machine/machineName/{machineName} rather than in the query string.
    /// </summary>
    public class MachineName
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineName(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// A null machineName makes machineName.ToString() throw NullReferenceException before a
        /// request is built; for a non-null string, ToString returns the same text.
        /// </summary>
        public virtual async Task<MachineNameGetResponse> Get(string machineName)
        {
            string path = "machine/machineName/{machineName}";
            // The value replaces the placeholder as given, so "M1" gives "machine/machineName/M1".
            path = path.Replace("{machineName}", machineName.ToString());

            // The template contains no "?", so this Replace changes the path only if the inserted
            // name itself contains "?&".
            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            return new MachineNameGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Request-object form of the name lookup. It checks UriParameters and MachineName first
        /// and throws InvalidOperationException, so a missing value fails before anything is sent.
        /// The bare string overload fails instead with NullReferenceException.
        /// </summary>
        public virtual async Task<MachineNameGetResponse> Get(MachineNameGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/machineName/{machineName}";
                
            if(request.UriParameters == null) {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if(request.UriParameters.MachineName == null) {
                throw new InvalidOperationException("Uri Parameter MachineName cannot be null");
            }           

            path = path.Replace("{machineName}", request.UriParameters.MachineName.ToString());

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            // Extra headers are copied only after the path is fixed, with the same joining rule as
            // the other request overloads.
            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            return new MachineNameGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
    }

    /// <summary>
    /// Searches machines by part of a name, placed in the path
    /// machine/machineNameContains/{machineName}. It works like the exact name lookup apart from
    /// the endpoint.
    /// </summary>
    public class MachineNameContains
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineNameContains(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// A null machineName throws at ToString before sending; an empty one leaves the path
        /// ending in "machineNameContains/".
        /// </summary>
        public virtual async Task<MachineNameContainsGetResponse> Get(string machineName)
        {
            string path = "machine/machineNameContains/{machineName}";
            // "Pu" gives "machine/machineNameContains/Pu"; the inserted text is used as written.
            path = path.Replace("{machineName}", machineName.ToString());

            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            return new MachineNameContainsGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Validates UriParameters and MachineName with InvalidOperationException before building
        /// the path, then copies headers and keeps formatters on the result.
        /// </summary>
        public virtual async Task<MachineNameContainsGetResponse> Get(MachineNameContainsGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/machineNameContains/{machineName}";
                
            if(request.UriParameters == null) {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if(request.UriParameters.MachineName == null) {
                throw new InvalidOperationException("Uri Parameter MachineName cannot be null");
            }           

            path = path.Replace("{machineName}", request.UriParameters.MachineName.ToString());

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            return new MachineNameContainsGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
    }

    /// <summary>
    /// Searches machines by part of a reference, placed in the path
    /// machine/machineReferenceContains/{reference}.
    /// </summary>
    public class MachineReferenceContains
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal MachineReferenceContains(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// A null reference throws NullReferenceException at ToString. An empty string yields
        /// "machine/machineReferenceContains/", with an empty last segment.
        /// </summary>
        public virtual async Task<MachineReferenceContainsGetResponse> Get(string reference)
        {
            string path = "machine/machineReferenceContains/{reference}";
            path = path.Replace("{reference}", reference.ToString());

            path = path.Replace("?&", "?");

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, path);
            HttpResponseMessage response = await proxy.Client.SendAsync(request);

            return new MachineReferenceContainsGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    return new SchemaValidationResults(true);
                })
                };
        }
        
        /// <summary>
        /// Both checks run before the path is touched, so a request whose UriParameters is missing
        /// or whose Reference is null never reaches SendAsync.
        /// </summary>
        public virtual async Task<MachineReferenceContainsGetResponse> Get(MachineReferenceContainsGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string path = "machine/machineReferenceContains/{reference}";
                
            if(request.UriParameters == null) {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if(request.UriParameters.Reference == null) {
                throw new InvalidOperationException("Uri Parameter Reference cannot be null");
            }           

            // Example: Reference "R-10" gives "machine/machineReferenceContains/R-10"; the Replace
            // below leaves it unchanged.
            path = path.Replace("{reference}", request.UriParameters.Reference.ToString());

            path = path.Replace("?&", "?");

            HttpRequestMessage httprequest = new HttpRequestMessage(HttpMethod.Get, path);

            if (request.RawHeaders != null)
            {
                foreach(var header in request.RawHeaders)
                {                                    
                    httprequest.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
                }
            }
            
            // Headers from RawHeaders are already on httprequest at this point; anything added
            // after this await would not be part of the call.
            HttpResponseMessage response = await proxy.Client.SendAsync(httprequest);

            return new MachineReferenceContainsGetResponse
            {                
                RawContent = response.Content,
                RawHeaders = response.Headers,
                Formatters = responseFormatters,
                StatusCode = response.StatusCode,
                ReasonPhrase = response.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() =>
                {
                    // As in the other classes, validation yields a result built from true whenever
                    // Value is read, whatever the status or content.
                    return new SchemaValidationResults(true);
                })
                };
        }
    }
}
