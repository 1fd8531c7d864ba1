/*
 * Wraps the "Provider" resource of the web API around the HttpClient held by the shared client,
 * covering a paged list, create, read by id and delete by id. Each operation has a plain form that
 * takes a query, DTO or id directly and sends no extra headers, and a request-object form that
 * copies raw headers, checks URI parameters and keeps caller formatters for reading the body.
 * Every method builds a relative path, sends it once, and wraps the unread content, headers,
 * status and reason phrase in a typed response.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    public class Provider 
	{
		/// <summary>
		/// Shared client whose Client sends every request here; the relative paths built below rely
		/// on the base address configured on that HttpClient.
		/// </summary>
		private readonly LansatoPosWebAPIClient proxy;
    
		internal Provider(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Builds a new ProviderContainsFilters bound to the same client on every read; nothing is
		/// cached.
		/// </summary>
		public virtual ProviderContainsFilters ProviderContainsFilters
		{
			get
			{
				return new ProviderContainsFilters(proxy);
			}
		}
	
		/// <summary>
		/// Metodo que obtiene todos los proveedores
		/// </summary>
		/// <returns>The response of type <see cref="ProviderGetResponse"/></returns>
		public virtual async Task<ProviderGetResponse> Get(GetProviderQuery getproviderquery)
		{
			var path = "Provider";
			// A null query sends plain "Provider"; a non-null query always appends "?", so with
			// Page and Length both null the path is "Provider?".
			if (getproviderquery != null)
			{
				path = path + "?";
				
				if (getproviderquery.Page != null)
				{
					// Each parameter starts with "&" so the checks can add any subset in any
					// order; values are concatenated as they stand, with no URL encoding.
					path = path + "&page=" + getproviderquery.Page;
				}
				if (getproviderquery.Length != null)
				{
					path = path + "&length=" + getproviderquery.Length;
				}
			}
			// Example: Page 2 and Length 20 give "Provider?&page=2&length=20", which becomes
			// "Provider?page=2&length=20"; with only Length 20 the result is "Provider?length=20".
			path = path.Replace("?&","?");
			var request = new HttpRequestMessage(HttpMethod.Get, path);
			
			// A non-success status does not throw here; callers must read StatusCode on the
			// returned response.
			var result = await proxy.Client.SendAsync(request);
			
			// Formatters is left unset in this overload, unlike the request-object form; the Lazy
			// is created thread-safe and always reports schema validation as passing.
			return new ProviderGetResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene todos los proveedores
		/// </summary>
		/// <param name="request">Request Object of type <see cref="ProviderGetRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="ProviderGetResponse"/></returns>
		public virtual async Task<ProviderGetResponse> Get(ProviderGetRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Provider";

            // The request itself must be non-null; its Query drives the query string exactly as in
            // the plain overload above.
            if (request.Query != null)
			{
				path = path + "?";
				
				if (request.Query.Page != null)
				{
					path = path + "&page=" + request.Query.Page;
				}
				if (request.Query.Length != null)
				{
					path = path + "&length=" + request.Query.Length;
				}
            }
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Get, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					// Multiple values for one header are joined with commas into a single value;
					// the bool result of TryAddWithoutValidation is ignored, so a header that
					// cannot go on request headers, such as a content header, is dropped silently.
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
			}

			var result = await proxy.Client.SendAsync(requestMessage);
			
			return new ProviderGetResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				Formatters = responseFormatters,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}
        
		/// <summary>
		/// Metodo que crea un nuevo proveedor en base de datos
		/// </summary>
		/// <param name="providerdto">The provider data</param>
		/// <returns>The response of type <see cref="ProviderPostResponse"/></returns>
		public virtual async Task<ProviderPostResponse> Post(ProviderDTO providerdto)
		{
			var path = "Provider";
			// With no query string this Replace changes nothing; the path stays "Provider".
			path = path.Replace("?&","?");
			var request = new HttpRequestMessage(HttpMethod.Post, path);
            
			// The body is serialized as JSON with the declared type ProviderDTO.
			request.Content = new ObjectContent(typeof(ProviderDTO), providerdto, new JsonMediaTypeFormatter());
			var result = await proxy.Client.SendAsync(request);
			
			return new ProviderPostResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que crea un nuevo proveedor en base de datos
		/// </summary>
		/// <param name="request">Request Object of type <see cref="ProviderPostRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="ProviderPostResponse"/></returns>
		public virtual async Task<ProviderPostResponse> Post(ProviderPostRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Provider";
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Post, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			// The default formatter is written back into the caller's request object, so it stays
			// set there if the request is reused.
			if (request.Formatter == null)
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			
			// request.Content is serialized as ProviderDTO with whichever formatter was chosen
			// above.
			requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.ProviderDTO), request.Content, request.Formatter);
			var result = await proxy.Client.SendAsync(requestMessage);
			
			return new ProviderPostResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				Formatters = responseFormatters,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene un proveedor by ProviderID
		/// </summary>
		/// <param name="providerId">The <see cref="System.String"/> parameter</param>
		/// <returns>The response of type <see cref="ProviderGetByProviderIdResponse"/></returns>
		public virtual async Task<ProviderGetByProviderIdResponse> GetByProviderId(string providerId)
		{
			var path = "Provider/{providerId}";
			// The id is inserted verbatim with no escaping, so a "/" in it adds a path segment; a
			// null providerId fails on ToString before any request is built.
			path = path.Replace("{providerId}", providerId.ToString());
			path = path.Replace("?&","?");

			var request = new HttpRequestMessage(HttpMethod.Get, path);
			
			var result = await proxy.Client.SendAsync(request);
			
			return new ProviderGetByProviderIdResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene un proveedor by ProviderID
		/// </summary>
		/// <param name="request">Request Object of type <see cref="ProviderGetByProviderIdRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="ProviderGetByProviderIdResponse"/></returns>
		public virtual async Task<ProviderGetByProviderIdResponse> GetByProviderId(ProviderGetByProviderIdRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Provider/{providerId}";
            
			// These checks run before any header copying or network call, so a missing id raises
			// InvalidOperationException instead of sending the literal "Provider/{providerId}".
			if (request.UriParameters == null)
			{
				throw new System.InvalidOperationException("Uri Parameters cannot be null");
			}
			else if (request.UriParameters.ProviderId == null)
			{
				throw new System.InvalidOperationException("Uri Parameter ProviderId cannot be null");
			}
			// Same unescaped substitution as the plain overload; ToString is safe here because
			// null was rejected just above.
			path = path.Replace("{providerId}", request.UriParameters.ProviderId.ToString());
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Get, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			
			var result = await proxy.Client.SendAsync(requestMessage);
			
			// Caller formatters travel with the response so its body can be deserialized with them
			// later.
			return new ProviderGetByProviderIdResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				Formatters = responseFormatters,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que elimina un proveedor by ProviderID
		/// </summary>
		/// <param name="providerId">The <see cref="System.String"/> parameter</param>
		/// <returns>The response of type <see cref="ApiResponse"/></returns>
		public virtual async Task<ApiResponse> Delete(string providerId)
		{
			var path = "Provider/{providerId}";
			// Example: providerId "42" turns "Provider/{providerId}" into "Provider/42".
			path = path.Replace("{providerId}", providerId.ToString());
			path = path.Replace("?&","?");

			var request = new HttpRequestMessage(HttpMethod.Delete, path);
			
			var result = await proxy.Client.SendAsync(request);
			
			// Delete returns the base ApiResponse, which carries no typed body.
			return new ApiResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que elimina un proveedor by ProviderID
		/// </summary>
		/// <param name="request">Request Object of type <see cref="ProviderDeleteRequest"/></param>
		/// <returns>The response of type <see cref="ApiResponse"/></returns>
		public virtual async Task<ApiResponse> Delete(ProviderDeleteRequest request)
		{
			var path = "Provider/{providerId}";
            
			// Same ordering as GetByProviderId: both URI checks must pass before the path is built
			// or anything is sent.
			if (request.UriParameters == null)
			{
				throw new System.InvalidOperationException("Uri Parameters cannot be null");
			}
			else if (request.UriParameters.ProviderId == null)
			{
				throw new System.InvalidOperationException("Uri Parameter ProviderId cannot be null");
			}
			path = path.Replace("{providerId}", request.UriParameters.ProviderId.ToString());
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Delete, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			
			var result = await proxy.Client.SendAsync(requestMessage);
			
			// Unlike the other request-object overloads, this Delete takes no response formatters
			// and leaves Formatters unset.
			return new ApiResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

	}
}
