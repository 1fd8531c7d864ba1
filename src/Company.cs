namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    /// <summary>
    /// Wraps the endpoints under "Company". Like Provider, each call sends one request and hands
    /// back the raw response without checking its status.
    /// </summary>
    public class Company 
	{
		private readonly LansatoPosWebAPIClient proxy;
    
		internal Company(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}

		/// <summary>
		/// Metodo que obtiene todas las emepresas
		/// </summary>
		/// <returns>The response of type <see cref="CompanyGetResponse"/></returns>
		public virtual async Task<CompanyGetResponse> Get()
		{
			// Listing companies takes no paging or filter, so the path is fixed.
			var path = "Company";
			// There is no query string here, so this Replace never has an effect.
			path = path.Replace("?&","?");
			var request = new HttpRequestMessage(HttpMethod.Get, path);
			
			var result = await proxy.Client.SendAsync(request);
			
			return new CompanyGetResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene todas las emepresas
		/// </summary>
		/// <param name="request">Request Object of type <see cref="ApiRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="CompanyGetResponse"/></returns>
		public virtual async Task<CompanyGetResponse> Get(ApiRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Company";
			path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Get, path);
			// The request must not be null. Header values are joined with commas, and any header
			// the request headers refuse is dropped without notice.
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			
			var result = await proxy.Client.SendAsync(requestMessage);
			
			return new CompanyGetResponse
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
		/// Metodo que crea una nueva empresa en base de datos
		/// </summary>
		/// <param name="companydto">The company data</param>
		/// <returns>The response of type <see cref="CompanyPostResponse"/></returns>
		public virtual async Task<CompanyPostResponse> Post(CompanyDTO companydto)
		{
			var path = "Company";
			path = path.Replace("?&","?");
			var request = new HttpRequestMessage(HttpMethod.Post, path);
            
			// The DTO is always sent as JSON through a new formatter instance.
			request.Content = new ObjectContent(typeof(CompanyDTO), companydto, new JsonMediaTypeFormatter());
			var result = await proxy.Client.SendAsync(request);
			
			return new CompanyPostResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que crea una nueva empresa en base de datos
		/// </summary>
		/// <param name="request">Request Object of type <see cref="CompanyPostRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="CompanyPostResponse"/></returns>
		public virtual async Task<CompanyPostResponse> Post(CompanyPostRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Company";
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Post, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			// Sets the default formatter on the caller's own request object, which stays changed
			// after the call.
			if (request.Formatter == null)
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			
			requestMessage.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.CompanyDTO), request.Content, request.Formatter);
			var result = await proxy.Client.SendAsync(requestMessage);
			
			return new CompanyPostResponse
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
		/// Metodo que obtiene una empresa by Id
		/// </summary>
		/// <param name="companyId">The <see cref="System.String"/> parameter</param>
		/// <returns>The response of type <see cref="CompanyGetByCompanyIdResponse"/></returns>
		public virtual async Task<CompanyGetByCompanyIdResponse> GetByCompanyId(string companyId)
		{
			var path = "Company/{companyId}";
			// companyId must not be null, or ToString throws NullReferenceException. The value is
			// put into the path as is, without escaping.
			path = path.Replace("{companyId}", companyId.ToString());
			path = path.Replace("?&","?");

			var request = new HttpRequestMessage(HttpMethod.Get, path);
			
			var result = await proxy.Client.SendAsync(request);
			
			return new CompanyGetByCompanyIdResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene una empresa by Id
		/// </summary>
		/// <param name="request">Request Object of type <see cref="CompanyGetByCompanyIdRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="CompanyGetByCompanyIdResponse"/></returns>
		public virtual async Task<CompanyGetByCompanyIdResponse> GetByCompanyId(CompanyGetByCompanyIdRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Company/{companyId}";
            
			// Validates the URI parameters before touching the path, so a missing CompanyId throws
			// InvalidOperationException and nothing is sent.
			if (request.UriParameters == null)
			{
				throw new System.InvalidOperationException("Uri Parameters cannot be null");
			}
			else if (request.UriParameters.CompanyId == null)
			{
				throw new System.InvalidOperationException("Uri Parameter CompanyId cannot be null");
			}
			path = path.Replace("{companyId}", request.UriParameters.CompanyId.ToString());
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
			
			return new CompanyGetByCompanyIdResponse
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
		/// Metodo que elimina una empresa by CompanyId
		/// </summary>
		/// <param name="companyId">The <see cref="System.String"/> parameter</param>
		/// <returns>The response of type <see cref="ApiResponse"/></returns>
		public virtual async Task<ApiResponse> Delete(string companyId)
		{
			var path = "Company/{companyId}";
			// A null companyId throws before any request. The id is inserted into the path
			// unescaped.
			path = path.Replace("{companyId}", companyId.ToString());
			path = path.Replace("?&","?");

			var request = new HttpRequestMessage(HttpMethod.Delete, path);
			
			var result = await proxy.Client.SendAsync(request);
			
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
		/// Metodo que elimina una empresa by CompanyId
		/// </summary>
		/// <param name="request">Request Object of type <see cref="CompanyDeleteRequest"/></param>
		/// <returns>The response of type <see cref="ApiResponse"/></returns>
		public virtual async Task<ApiResponse> Delete(CompanyDeleteRequest request)
		{
			// No response formatters are taken here, so the ApiResponse returned carries none.
			var path = "Company/{companyId}";
            
			if (request.UriParameters == null)
			{
				throw new System.InvalidOperationException("Uri Parameters cannot be null");
			}
			else if (request.UriParameters.CompanyId == null)
			{
				throw new System.InvalidOperationException("Uri Parameter CompanyId cannot be null");
			}
			path = path.Replace("{companyId}", request.UriParameters.CompanyId.ToString());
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
