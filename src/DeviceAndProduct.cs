/*
 * Wraps a REST service's device, machine-id campaign and product endpoints as typed async calls
 * over the shared client held by LansatoPosWebAPIClient. Each endpoint comes as a pair of
 * overloads: a plain one taking loose arguments, and one taking a request object that can also
 * carry raw headers, a body formatter and response formatters. Every method builds a relative URI
 * from a fixed template, fills path placeholders and optional page/length query values, sends one
 * HttpRequestMessage, and copies the raw content, headers, status code and reason phrase into a
 * response object without reading the body. Product also hands out ProductLansatoCode and
 * ProductContainsFilters objects that share its proxy.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;
    
    /// <summary>
    /// Groups the calls for the "device" resource; it holds no state of its own beyond the proxy,
    /// so one instance can serve any number of calls.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Client wrapper whose Client member performs every send; set once in the internal
        /// constructor, so only code in this assembly can create a Device.
        /// </summary>
        private readonly LansatoPosWebAPIClient proxy;
        
        internal Device(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Metodo que obtiene el listado de pantallas/equipos disponibles en posPV
        /// </summary>
        public virtual async Task<DeviceGetResponse> Get(GetDeviceQuery getdevicequery)
        {
            string relativeUri = "device";
            // A null query leaves the URI as plain "device"; a non-null query always adds "?",
            // even if both Page and Length turn out to be null, in which case the URI ends as
            // "device?".
            if (getdevicequery != null)
            {
                relativeUri += "?";
                if (getdevicequery.Page != null)
                {
                    // Each parameter is added with a leading "&" and its value's string form, with
                    // no URL escaping, so the result needs the cleanup two lines below.
                    relativeUri += "&page=" + getdevicequery.Page;
                }
                if (getdevicequery.Length != null)
                {
                    relativeUri += "&length=" + getdevicequery.Length;
                }
            }
            // Turns the first "&" into a plain separator: with Page 2 and Length 10 the URI goes
            // from "device?&page=2&length=10" to "device?page=2&length=10"; with only Length 10 it
            // goes from "device?&length=10" to "device?length=10".
            relativeUri = relativeUri.Replace("?&", "?");
            // The URI is relative, so it depends on the proxy's client supplying the base address.
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // The status code is not checked here; an error reply is returned to the caller
            // through StatusCode and ReasonPhrase just like a success.
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            // The body is not read or parsed; RawContent is handed over as it is, and the lazy
            // SchemaValidation is built with true without looking at the content.
            return new DeviceGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que obtiene el listado de pantallas/equipos disponibles en posPV
        /// </summary>
        public virtual async Task<DeviceGetResponse> Get(DeviceGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativeUri = "device";
            // The request object itself must not be null, because its Query property is read right
            // away; only Query may be null.
            if (request.Query != null)
            {
                relativeUri += "?";
                if (request.Query.Page != null)
                {
                    relativeUri += "&page=" + request.Query.Page;
                }
                if (request.Query.Length != null)
                {
                    relativeUri += "&length=" + request.Query.Length;
                }
            }
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            // Raw headers are copied before sending; each header's values are joined into one
            // comma-separated string.
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    // The bool result is ignored, so a header this request-header collection
                    // refuses, such as a content header, is dropped with no error.
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            // Unlike the plain overload, this one passes the caller's response formatters on to
            // the response, and that value may be null.
            return new DeviceGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
    }
    
    /// <summary>
    /// Wraps the active-campaign lookup keyed by machine id; like Device, it holds only the shared
    /// proxy.
    /// </summary>
    public class MachineIdMachineId
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal MachineIdMachineId(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Metodo para obtener la campaña activa asociada a la pantalla
        /// </summary>
        public virtual async Task<MachineIdMachineIdGetResponse> Get(string machineId)
        {
            // The path template has one placeholder and no query part, so the later "?&"
            // replacement never changes anything here.
            string relativeUri = "adCampaign/machineId{machineId}";
            // A null machineId throws a NullReferenceException from ToString before any request is
            // built.
            relativeUri = relativeUri.Replace("{machineId}", machineId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new MachineIdMachineIdGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo para obtener la campaña activa asociada a la pantalla
        /// </summary>
        public virtual async Task<MachineIdMachineIdGetResponse> Get(MachineIdMachineIdGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativeUri = "adCampaign/machineId{machineId}";
            // UriParameters is checked first and MachineId second, so a missing id gives a clear
            // InvalidOperationException instead of a NullReferenceException, and nothing is sent.
            if ((request.UriParameters == null))
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if ((request.UriParameters.MachineId == null))
            {
                throw new InvalidOperationException("Uri Parameter MachineId cannot be null");
            }
            // The id's string form is put into the template as it is, with no escaping of
            // characters such as "/" or "?".
            relativeUri = relativeUri.Replace("{machineId}", request.UriParameters.MachineId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            // Response formatters from the caller are attached here; the plain overload leaves
            // Formatters unset.
            return new MachineIdMachineIdGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
    }
    
    /// <summary>
    /// Wraps the "product" resource: paged listing, create, read, update and delete by id, plus two
    /// related resources reached through properties.
    /// </summary>
    public class Product
    {
        private readonly LansatoPosWebAPIClient proxy;
        
        internal Product(LansatoPosWebAPIClient proxy)
        {
            this.proxy = proxy;
        }
        
        /// <summary>
        /// Each read of this property makes a new object over the same proxy, so nothing is cached
        /// and instances are cheap to throw away.
        /// </summary>
        public virtual ProductLansatoCode ProductLansatoCode
        {
            get
            {
                return new ProductLansatoCode(this.proxy);
            }
        }
        
        /// <summary>
        /// Like ProductLansatoCode, this returns a fresh instance on every access, sharing this
        /// object's proxy.
        /// </summary>
        public virtual ProductContainsFilters ProductContainsFilters
        {
            get
            {
                return new ProductContainsFilters(this.proxy);
            }
        }
        
        /// <summary>
        /// Metodo que obtiene el listado de productos de posPV
        /// </summary>
        public virtual async Task<ProductGetResponse> Get(GetProductQuery getproductquery)
        {
            string relativeUri = "product";
            // Same query building as the device listing: "product?&page=1&length=20" becomes
            // "product?page=1&length=20" after the replacement below.
            if (getproductquery != null)
            {
                relativeUri += "?";
                if (getproductquery.Page != null)
                {
                    relativeUri += "&page=" + getproductquery.Page;
                }
                if (getproductquery.Length != null)
                {
                    relativeUri += "&length=" + getproductquery.Length;
                }
            }
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que obtiene el listado de productos de posPV
        /// </summary>
        public virtual async Task<ProductGetResponse> Get(ProductGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativeUri = "product";
            // As in the device listing, request must be non-null while request.Query may be null.
            if (request.Query != null)
            {
                relativeUri += "?";
                if (request.Query.Page != null)
                {
                    relativeUri += "&page=" + request.Query.Page;
                }
                if (request.Query.Length != null)
                {
                    relativeUri += "&length=" + request.Query.Length;
                }
            }
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductGetResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que inserta un nuevo producto
        /// </summary>
        public virtual async Task<ApiResponse> Post(ProductDTO productdto)
        {
            // With no query string on this path, the replacement below never finds "?&" and leaves
            // "product" unchanged.
            string relativeUri = "product";
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, relativeUri);
            // The body is always serialized as JSON with a new formatter for each call.
            requestMessage.Content = new ObjectContent(typeof(ProductDTO), productdto, new JsonMediaTypeFormatter());
            // The reply is wrapped in the general ApiResponse, carrying status and raw content but
            // no response formatters.
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ApiResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que inserta un nuevo producto
        /// </summary>
        public virtual async Task<ApiResponse> Post(ProductPostRequest request)
        {
            string relativeUri = "product";
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, relativeUri);
            // Headers go in before the body is set; a Content-Type in RawHeaders cannot be added
            // to request headers, so the body's content type comes from the formatter instead.
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            // A missing formatter is replaced with a JSON formatter that is stored back on the
            // caller's request object, so the request keeps it after this call.
            if ((request.Formatter == null))
            {
                request.Formatter = new System.Net.Http.Formatting.JsonMediaTypeFormatter();
            }
            // The body is declared as ProductDTO, so the chosen formatter serializes
            // request.Content as that type.
            requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.ProductDTO), request.Content, request.Formatter);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            // This overload takes no response formatters, so the returned ApiResponse has none
            // set.
            return new ApiResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que obtiene el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductGetByProductIdResponse> GetByProductId(string productId)
        {
            string relativeUri = "product/{productId}";
            // A null productId throws a NullReferenceException here, before any request is made.
            relativeUri = relativeUri.Replace("{productId}", productId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductGetByProductIdResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que obtiene el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductGetByProductIdResponse> GetByProductId(ProductGetByProductIdRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativeUri = "product/{productId}";
            // Both checks run before the URI is built, so a request without a ProductId fails with
            // InvalidOperationException and nothing is sent.
            if ((request.UriParameters == null))
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if ((request.UriParameters.ProductId == null))
            {
                throw new InvalidOperationException("Uri Parameter ProductId cannot be null");
            }
            relativeUri = relativeUri.Replace("{productId}", request.UriParameters.ProductId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, relativeUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductGetByProductIdResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que Actualiza el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductPutResponse> Put(ProductDTO productdto, string productId)
        {
            // Update sends the DTO as the body to the same "product/{productId}" path used by read
            // and delete, only with the PUT method.
            string relativeUri = "product/{productId}";
            relativeUri = relativeUri.Replace("{productId}", productId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Put, relativeUri);
            // As with the plain Post, the body always goes out as JSON through a new formatter
            // made for this call.
            requestMessage.Content = new ObjectContent(typeof(ProductDTO), productdto, new JsonMediaTypeFormatter());
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductPutResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que Actualiza el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductPutResponse> Put(ProductPutRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            string relativeUri = "product/{productId}";
            if ((request.UriParameters == null))
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if ((request.UriParameters.ProductId == null))
            {
                throw new InvalidOperationException("Uri Parameter ProductId cannot be null");
            }
            relativeUri = relativeUri.Replace("{productId}", request.UriParameters.ProductId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Put, relativeUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            // Same formatter defaulting as Post: a null Formatter is set to JSON on the caller's
            // request object.
            if ((request.Formatter == null))
            {
                request.Formatter = new System.Net.Http.Formatting.JsonMediaTypeFormatter();
            }
            // The id in the URI and the DTO in the body are taken separately; this code does not
            // check that they agree.
            requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.ProductDTO), request.Content, request.Formatter);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductPutResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que Elimina el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductDeleteResponse> Delete(string productId)
        {
            // Delete sends no body; the product is named only by the id in the path.
            string relativeUri = "product/{productId}";
            relativeUri = relativeUri.Replace("{productId}", productId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Delete, relativeUri);
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            return new ProductDeleteResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
        
        /// <summary>
        /// Metodo que Elimina el producto de acuerdo al productId
        /// </summary>
        public virtual async Task<ProductDeleteResponse> Delete(ProductDeleteRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
        {
            // Same order of checks as GetByProductId and Put: UriParameters, then ProductId, each
            // throwing InvalidOperationException before sending.
            string relativeUri = "product/{productId}";
            if ((request.UriParameters == null))
            {
                throw new InvalidOperationException("Uri Parameters cannot be null");
            }
            if ((request.UriParameters.ProductId == null))
            {
                throw new InvalidOperationException("Uri Parameter ProductId cannot be null");
            }
            relativeUri = relativeUri.Replace("{productId}", request.UriParameters.ProductId.ToString());
            relativeUri = relativeUri.Replace("?&", "?");
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Delete, relativeUri);
            if (request.RawHeaders != null)
            {
                foreach (KeyValuePair<string, IEnumerable<string>> header in request.RawHeaders)
                {
                    requestMessage.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
                }
            }
            HttpResponseMessage rawresponse = await this.proxy.Client.SendAsync(requestMessage);
            // As in the other request-object overloads, the caller's response formatters are
            // passed through unchanged, and they may be null.
            return new ProductDeleteResponse
            {
                RawContent = rawresponse.Content,
                RawHeaders = rawresponse.Headers,
                Formatters = responseFormatters,
                StatusCode = rawresponse.StatusCode,
                ReasonPhrase = rawresponse.ReasonPhrase,
                SchemaValidation = new Lazy<SchemaValidationResults>(() => {
                    return new SchemaValidationResults(true);
                })
            };
        }
    }
}
