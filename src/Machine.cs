/*
 * Wraps endpoints of the POS web API as typed async calls. Machine lists, creates, reads, replaces
 * and deletes machines, and also looks up a machine together with an ad campaign.
 * ProductLansatoCode reads a product by code, and ProductContainsFilters searches products by text
 * filters. Every class keeps the LansatoPosWebAPIClient handed to its internal constructor and
 * sends each request through that client's Client. Most operations come in pairs: a short overload
 * taking plain values, and a request-object overload that also checks URI parameters, copies raw
 * headers and passes response formatters through. Each method builds a relative URL, awaits one
 * SendAsync and copies status, reason, headers and content into a response object without checking
 * the status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RAML.Api.Core;
namespace Lansato.Evvidor.LansatoPosWebAPI
{
    /// <summary>
    /// Entry point for the "machine" resource. Its constructor is internal, so instances are only
    /// created inside the assembly, and it exposes nested resources through the properties below.
    /// </summary>
    public class Machine
    {

    /// <summary>
    /// Shared client used by every call of this class and by each wrapper the properties return. It
    /// is set once in the constructor and never reassigned.
    /// </summary>
    private readonly LansatoPosWebAPIClient proxy;

    /// <summary>
    /// Stores the proxy as given, with no null check, so a null proxy only shows up when a method
    /// first reaches proxy.Client.
    /// </summary>
    internal Machine(LansatoPosWebAPIClient proxy)
    {
        this.proxy = proxy;
    }
    /// <summary>
    /// Each read builds a new wrapper over the same proxy and nothing is cached, so two reads give
    /// two distinct objects that still send through one client; the properties below follow the
    /// same pattern.
    /// </summary>
    public virtual MachineLane MachineLane
    {
        get
        {
            return new MachineLane(proxy);
        }
    }
    public virtual Stock Stock
    {
        get
        {
            return new Stock(proxy);
        }
    }
    public virtual MachineName MachineName
    {
        get
        {
            return new MachineName(proxy);
        }
    }
    public virtual MachineNameContains MachineNameContains
    {
        get
        {
            return new MachineNameContains(proxy);
        }
    }
    public virtual MachineReferenceContains MachineReferenceContains
    {
        get
        {
            return new MachineReferenceContains(proxy);
        }
    }
    public virtual MachineStock MachineStock
    {
        get
        {
            return new MachineStock(proxy);
        }
    }
    public virtual Lane Lane
    {
        get
        {
            return new Lane(proxy);
        }
    }
    
    /// <summary>
    /// Lists machines at "machine", optionally paged. A null query sends the bare path; otherwise
    /// Page and Length are appended only when set, using their ToString form without escaping.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.GetMachineQuery getmachinequery)
    {
        var url = "machine";
        if (getmachinequery != null)
        {
        // The "?" goes in first and each parameter starts with "&", so the Replace below removes
        // the extra "&". For example, Page 2 and Length 10 give "machine?&page=2&length=10", which
        // becomes "machine?page=2&length=10".
        url += "?";
        if (getmachinequery.Page != null)
            {
            url += "&page=" + getmachinequery.Page;
            }
        if (getmachinequery.Length != null)
            {
            url += "&length=" + getmachinequery.Length;
            }
        }
        // If the query object is present but both fields are null, the URL stays "machine?" with a
        // trailing question mark, because there is no "?&" to collapse.
        url = url.Replace("?&", "?");
        // This method does not check the status code; the result carries it so the caller can
        // decide what an error means.
        var response = await proxy.Client.SendAsync(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url));
        // SchemaValidation is a Lazy that yields SchemaValidationResults(true) when read, without
        // looking at the response body. Formatters is left unset in this overload.
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Request-object form of the listing: the same query rules read from request.Query, plus raw
    /// headers. A null request throws NullReferenceException at the first property access.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
    {
        var url = "machine";
        if (request.Query != null)
        {
        url += "?";
        if (request.Query.Page != null)
            {
            url += "&page=" + request.Query.Page;
            }
        if (request.Query.Length != null)
            {
            url += "&length=" + request.Query.Length;
            }
        }
        url = url.Replace("?&", "?");
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
        // Each header's values are joined with commas into one value and added without format
        // checks. The Boolean from TryAddWithoutValidation is not used, so a header the collection
        // refuses is left out without an error.
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        // The caller's responseFormatters, possibly null, are stored unchanged on the result.
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }
    
    /// <summary>
    /// Creates a machine by POSTing to "machine", with the DTO written by a new
    /// JsonMediaTypeFormatter. The result is a plain ApiResponse rather than a resource-specific
    /// type.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<RAML.Api.Core.ApiResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO machinedto)
    {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "machine");
        requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO), machinedto, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
        var response = await proxy.Client.SendAsync(requestMessage);
        return new RAML.Api.Core.ApiResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Same POST, with caller headers and a caller-chosen formatter. Headers are copied before the
    /// body is attached.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<RAML.Api.Core.ApiResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePostRequest request)
    {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "machine");
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        // The formatter is defaulted to JSON on the request object itself, so the caller's request
        // is modified by this call, and the body is written with it.
        if (request.Formatter == null)
        {
        request.Formatter = new System.Net.Http.Formatting.JsonMediaTypeFormatter();
        }
        // request.Content is the object serialised, and the declared type stays MachineDTO
        // whatever formatter is used.
        requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO), request.Content, request.Formatter);
        var response = await proxy.Client.SendAsync(requestMessage);
        return new RAML.Api.Core.ApiResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }
    
    /// <summary>
    /// Reads one machine at "machine/{machineId}", with the ID inserted as given; for example, "M7"
    /// gives "machine/M7". A null machineId throws NullReferenceException from ToString before
    /// anything is sent.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByMachineIdResponse> GetByMachineId(string machineId)
    {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "machine/{machineId}".Replace("{machineId}", machineId.ToString()));
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByMachineIdResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Checks run before any message is built: a missing UriParameters or MachineId throws
    /// InvalidOperationException, so no request is sent in that case.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByMachineIdResponse> GetByMachineId(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByMachineIdRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
    {
        if (request.UriParameters == null)
        {
        throw new System.InvalidOperationException("Uri Parameters cannot be null");
        }
        if (request.UriParameters.MachineId == null)
        {
        throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null");
        }
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "machine/{machineId}".Replace("{machineId}", request.UriParameters.MachineId.ToString()));
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByMachineIdResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Replaces machine machineId with a PUT whose body is the DTO as JSON. The ID is the second
    /// parameter even though it fills the path.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePutResponse> Put(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO machinedto, string machineId)
    {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Put, "machine/{machineId}".Replace("{machineId}", machineId.ToString()));
        requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO), machinedto, new System.Net.Http.Formatting.JsonMediaTypeFormatter());
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePutResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Request form of Put. The steps run in this order before the single send: URI checks, the
    /// path, the copied headers, the formatter default, then the body.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePutResponse> Put(Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePutRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
    {
        if (request.UriParameters == null)
        {
        throw new System.InvalidOperationException("Uri Parameters cannot be null");
        }
        if (request.UriParameters.MachineId == null)
        {
        throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null");
        }
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Put, "machine/{machineId}".Replace("{machineId}", request.UriParameters.MachineId.ToString()));
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        // As in Post, the Formatter is defaulted here and the body is written with it.
        if (request.Formatter == null)
        {
        request.Formatter = new System.Net.Http.Formatting.JsonMediaTypeFormatter();
        }
        requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO), request.Content, request.Formatter);
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachinePutResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }
    
    /// <summary>
    /// Deletes machine machineId with a DELETE that has no body; as elsewhere, the outcome is read
    /// from the returned StatusCode.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDeleteResponse> Delete(string machineId)
    {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Delete, "machine/{machineId}".Replace("{machineId}", machineId.ToString()));
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDeleteResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Same validation and header copying as the request overload of GetByMachineId, with the
    /// DELETE verb. responseFormatters is only passed through to the result.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDeleteResponse> Delete(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDeleteRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
    {
        if (request.UriParameters == null)
        {
        throw new System.InvalidOperationException("Uri Parameters cannot be null");
        }
        if (request.UriParameters.MachineId == null)
        {
        throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null");
        }
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Delete, "machine/{machineId}".Replace("{machineId}", request.UriParameters.MachineId.ToString()));
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDeleteResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// Reads a machine together with an ad campaign at "machine/{machineId}/{adCampaignId}".
    /// adCampaignId comes first in the parameter list; for example, adCampaignId "C3" with
    /// machineId "M7" gives "machine/M7/C3".
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByAdCampaignIdResponse> GetByAdCampaignId(string adCampaignId, string machineId)
    {
        // The two placeholders are replaced one after the other, adCampaignId first, and neither
        // value is escaped.
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "machine/{machineId}/{adCampaignId}".Replace("{adCampaignId}", adCampaignId.ToString()).Replace("{machineId}", machineId.ToString()));
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByAdCampaignIdResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }

    /// <summary>
    /// AdCampaignId is checked before MachineId, so when both are null the exception message names
    /// AdCampaignId.
    /// </summary>
    public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByAdCampaignIdResponse> GetByAdCampaignId(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByAdCampaignIdRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
    {
        if (request.UriParameters == null)
        {
        throw new System.InvalidOperationException("Uri Parameters cannot be null");
        }
        if (request.UriParameters.AdCampaignId == null)
        {
        throw new System.InvalidOperationException("Uri Parameter AdCampaignId cannot be null");
        }
        if (request.UriParameters.MachineId == null)
        {
        throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null");
        }
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "machine/{machineId}/{adCampaignId}".Replace("{adCampaignId}", request.UriParameters.AdCampaignId.ToString()).Replace("{machineId}", request.UriParameters.MachineId.ToString()));
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.MachineGetByAdCampaignIdResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
    }
    }
    /// <summary>
    /// Looks up a product by its internal code at "product/productLansatoCode/{code}".
    /// </summary>
    public class ProductLansatoCode
    {
        /// <summary>
        /// Kept for the lifetime of the wrapper and used by both Get overloads.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;

        internal ProductLansatoCode(LansatoPosWebAPIClient proxy)
            {
            this.proxy = proxy;
            }
        
        /// <summary>
        /// Inserts the code into the path unescaped; for example, "P100" gives
        /// "product/productLansatoCode/P100". A null code throws NullReferenceException before
        /// sending.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.ProductLansatoCodeGetResponse> Get(string productLansatoCode)
        {
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "product/productLansatoCode/{productLansatoCode}".Replace("{productLansatoCode}", productLansatoCode.ToString()));
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.ProductLansatoCodeGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
        }

        /// <summary>
        /// Request form: a null UriParameters or ProductLansatoCode throws
        /// InvalidOperationException. Otherwise headers are copied and formatters passed through,
        /// as in Machine.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.ProductLansatoCodeGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.ProductLansatoCodeGetRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
        if (request.UriParameters == null)
        {
        throw new System.InvalidOperationException("Uri Parameters cannot be null");
        }
        if (request.UriParameters.ProductLansatoCode == null)
        {
        throw new System.InvalidOperationException("Uri Parameter ProductLansatoCode cannot be null");
        }
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "product/productLansatoCode/{productLansatoCode}".Replace("{productLansatoCode}", request.UriParameters.ProductLansatoCode.ToString()));
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.ProductLansatoCodeGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
        }
    }
    /// <summary>
    /// Searches products by partial description and/or code at "product/productContainsFilters",
    /// sending through the same kind of shared proxy.
    /// </summary>
    public class ProductContainsFilters
    {
        private readonly LansatoPosWebAPIClient proxy;

        internal ProductContainsFilters(LansatoPosWebAPIClient proxy)
            {
            this.proxy = proxy;
            }
        
        /// <summary>
        /// Unlike the machine listing, values here go through Uri.EscapeDataString; for example, "a
        /// b" is sent as "a%20b". A null query sends no query string at all.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.ProductContainsFiltersGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.GetProductContainsFiltersQuery getproductcontainsfiltersquery)
        {
        var url = "product/productContainsFilters";
        if (getproductcontainsfiltersquery != null)
        {
        url += "?";
        if (getproductcontainsfiltersquery.Description != null)
            {
            // Description is free text from the terminal and is URL encoded, so spaces, "&" or
            // "?" in it stay in the value.
            url += "&Description=" + System.Uri.EscapeDataString(getproductcontainsfiltersquery.Description);
            }
        // With only LansatoCode set, the URL reads "?&LansatoCode=..." until the collapse below
        // turns it into "?LansatoCode=...". With neither filter set, it ends in a bare "?".
        if (getproductcontainsfiltersquery.LansatoCode != null)
            {
            url += "&LansatoCode=" + System.Uri.EscapeDataString(getproductcontainsfiltersquery.LansatoCode);
            }
        }
        // Same "?&" collapse as the machine listing, e.g. description "cola" and code "A1" give
        // "product/productContainsFilters?Description=cola&LansatoCode=A1". Parameter names here
        // are capitalised, unlike "page" and "length", and are sent exactly as written.
        url = url.Replace("?&", "?");
        var response = await proxy.Client.SendAsync(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url));
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.ProductContainsFiltersGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
        }

        /// <summary>
        /// Request form: the same filters read from request.Query, plus raw headers and
        /// passed-through response formatters. A null request.Query sends the bare path.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Lansato.Evvidor.LansatoPosWebAPI.Models.ProductContainsFiltersGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.ProductContainsFiltersGetRequest request, System.Collections.Generic.IEnumerable<System.Net.Http.Formatting.MediaTypeFormatter> responseFormatters = null)
        {
        var url = "product/productContainsFilters";
        if (request.Query != null)
        {
        url += "?";
        if (request.Query.Description != null)
            {
            url += "&Description=" + System.Uri.EscapeDataString(request.Query.Description);
            }
        if (request.Query.LansatoCode != null)
            {
            url += "&LansatoCode=" + System.Uri.EscapeDataString(request.Query.LansatoCode);
            }
        }
        url = url.Replace("?&", "?");
        System.Net.Http.HttpRequestMessage requestMessage = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
        if (request.RawHeaders != null)
        {
        foreach (var item in request.RawHeaders)
            {
            requestMessage.Headers.TryAddWithoutValidation(item.Key, string.Join(",", item.Value));
            }
        }
        var response = await proxy.Client.SendAsync(requestMessage);
        return new Lansato.Evvidor.LansatoPosWebAPI.Models.ProductContainsFiltersGetResponse
        {
        RawContent = response.Content,
        RawHeaders = response.Headers,
        Formatters = responseFormatters,
        StatusCode = response.StatusCode,
        ReasonPhrase = response.ReasonPhrase,
        SchemaValidation = new System.Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
        };
        }
    }
}
