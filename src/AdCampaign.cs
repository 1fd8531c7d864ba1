using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Net.Http.Formatting;
using Lansato.Evvidor.LansatoPosWebAPI.Models;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
	/// <summary>
	/// Groups the advertising campaign calls. Every request goes through the shared client of the
	/// proxy passed in, so all calls use its base address and default headers.
	/// </summary>
	public class AdCampaign
	{
		private readonly LansatoPosWebAPIClient proxy;
		internal AdCampaign(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		/// <summary>
		/// A new wrapper is built on every read. It holds no state of its own apart from the shared
		/// proxy, so it costs little and need not be cached.
		/// </summary>
		public virtual Lansato.Evvidor.LansatoPosWebAPI.MachineIdMachineId MachineIdMachineId
		{
			get
			{
				return new Lansato.Evvidor.LansatoPosWebAPI.MachineIdMachineId(proxy);
			}
		}
		public virtual Lansato.Evvidor.LansatoPosWebAPI.CampaignType CampaignType
		{
			get
			{
				return new Lansato.Evvidor.LansatoPosWebAPI.CampaignType(proxy);
			}
		}
		public virtual Lansato.Evvidor.LansatoPosWebAPI.AdCampaignMachine AdCampaignMachine
		{
			get
			{
				return new Lansato.Evvidor.LansatoPosWebAPI.AdCampaignMachine(proxy);
			}
		}
		/// <summary>
		/// Obtiene todas las campañas de publicidad
		/// </summary>
		/// <param name="getadcampaignquery">
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.GetAdCampaignQuery getadcampaignquery)
		{
			// This is a relative path. The proxy's HttpClient resolves it against its BaseAddress.
			string path_ = @"adCampaign";
			if (getadcampaignquery != null)
			{
				// Each parameter that is set adds "&name=value", and the stray "?&" is folded away
				// below. If the query object is present but both values are null, the path stays
				// "adCampaign?" with an empty query.
				path_ += "?";
				if (getadcampaignquery.Page != null)
				{
					path_ = path_ + "&page=" + getadcampaignquery.Page;
				}
				if (getadcampaignquery.Length != null)
				{
					path_ = path_ + "&length=" + getadcampaignquery.Length;
				}
			}
			// Worked example: Page 2 and Length 20 give "adCampaign?&page=2&length=20", which
			// becomes "adCampaign?page=2&length=20". With only Length set it becomes
			// "adCampaign?length=20".
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("GET"), path_);
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			// The body is not read or parsed here. The caller reads RawContent, and error statuses
			// are returned rather than thrown.
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Obtiene todas las campañas de publicidad
		/// </summary>
		/// <param name="request">
		/// The request test class.
		/// </param>
		/// <param name="responseFormatters">
		/// Mime Content Type formatters to override for processing the Response Content. Pass null or empty if you wish to use defaults for the Request Content Type.
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetResponse> Get(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			string path_ = @"adCampaign";
			// The request object itself must not be null. Only its Query may be left out, and then
			// no query string is sent.
			if (request.Query != null)
			{
				path_ += "?";
				if (request.Query.Page != null)
				{
					path_ = path_ + "&page=" + request.Query.Page;
				}
				if (request.Query.Length != null)
				{
					path_ = path_ + "&length=" + request.Query.Length;
				}
			}
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("GET"), path_);
			if (request.RawHeaders != null)
			{
				foreach (var h in request.RawHeaders)
				{
					// Repeated values are sent as one comma-separated header. Format checks are
					// skipped. Content headers such as Content-Type cannot go on the request
					// headers, so TryAddWithoutValidation returns false for them and they are
					// silently dropped.
					httpRequest_.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
				}
			}
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				Formatters = responseFormatters,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Inserta una campaña de publicidad
		/// </summary>
		/// <param name="adcampaigndto">
		/// Example:
		/// null
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignPostResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDTO adcampaigndto)
		{
			string path_ = @"adCampaign";
			// The path has no query string, so this replacement never changes anything here.
			path_ = path_.Replace("?&", "?");
			var request_ = new HttpRequestMessage(new HttpMethod("POST"), path_);
			// The DTO is serialized as JSON with a default JsonMediaTypeFormatter. A null DTO is
			// still sent as the body.
			request_.Content = new ObjectContent<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDTO>(adcampaigndto, new JsonMediaTypeFormatter());
			var httpResponse_ = await proxy.Client.SendAsync(request_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignPostResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Inserta una campaña de publicidad
		/// </summary>
		/// <param name="request">
		/// The request test class.
		/// </param>
		/// <param name="responseFormatters">
		/// Mime Content Type formatters to override for processing the Response Content. Pass null or empty if you wish to use defaults for the Request Content Type.
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignPostResponse> Post(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			string path_ = @"adCampaign";
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("POST"), path_);
			if (request.RawHeaders != null)
			{
				foreach (var h in request.RawHeaders)
				{
					httpRequest_.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
				}
			}
			// A missing formatter is filled in with JSON. Note that this writes back to the
			// caller's request object.
			if (null == request.Formatter)
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			httpRequest_.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDTO), request.Content, request.Formatter);
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignPostResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				Formatters = responseFormatters,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Obtiene la información de una campaña de publicidad
		/// </summary>
		/// <param name="adCampaignId">
		/// Id de la campaña de publicidad
		/// Example:
		/// null
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetByAdCampaignIdResponse> GetByAdCampaignId(string adCampaignId)
		{
			string path_ = @"adCampaign/{adCampaignId}";
			// The id is inserted into the path as given, so a value such as "42" yields
			// "adCampaign/42". A null id fails on ToString before any request is sent.
			path_ = path_.Replace("{adCampaignId}", adCampaignId.ToString());
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("GET"), path_);
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetByAdCampaignIdResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Obtiene la información de una campaña de publicidad
		/// </summary>
		/// <param name="request">
		/// The request test class.
		/// </param>
		/// <param name="responseFormatters">
		/// Mime Content Type formatters to override for processing the Response Content. Pass null or empty if you wish to use defaults for the Request Content Type.
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetByAdCampaignIdResponse> GetByAdCampaignId(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetByAdCampaignIdRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			string path_ = @"adCampaign/{adCampaignId}";
			// Both checks throw InvalidOperationException before anything goes over the wire, so a
			// missing id never reaches the server as a literal "{adCampaignId}".
			if (request.UriParameters == null)
			{ throw new System.InvalidOperationException("Uri Parameters cannot be null"); } 
			if (request.UriParameters.AdCampaignId == null)
			{ throw new System.InvalidOperationException("Uri Parameter AdCampaignId cannot be null"); } 
			path_ = path_.Replace("{adCampaignId}", request.UriParameters.AdCampaignId.ToString());
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("GET"), path_);
			if (request.RawHeaders != null)
			{
				foreach (var h in request.RawHeaders)
				{
					httpRequest_.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
				}
			}
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignGetByAdCampaignIdResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				Formatters = responseFormatters,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Elimina una campaña de publicidad
		/// </summary>
		/// <param name="adCampaignId">
		/// Example:
		/// null
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDeleteResponse> Delete(string adCampaignId)
		{
			string path_ = @"adCampaign/{adCampaignId}";
			// Same substitution as the read by id. The same id string addresses the campaign for
			// both GET and DELETE.
			path_ = path_.Replace("{adCampaignId}", adCampaignId.ToString());
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("DELETE"), path_);
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDeleteResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Elimina una campaña de publicidad
		/// </summary>
		/// <param name="request">
		/// The request test class.
		/// </param>
		/// <param name="responseFormatters">
		/// Mime Content Type formatters to override for processing the Response Content. Pass null or empty if you wish to use defaults for the Request Content Type.
		/// </param>
		public virtual async Task<Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDeleteResponse> Delete(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDeleteRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			string path_ = @"adCampaign/{adCampaignId}";
			// Same guards as the request form of GetByAdCampaignId. A missing id throws before the
			// DELETE is sent.
			if (request.UriParameters == null)
			{ throw new System.InvalidOperationException("Uri Parameters cannot be null"); } 
			if (request.UriParameters.AdCampaignId == null)
			{ throw new System.InvalidOperationException("Uri Parameter AdCampaignId cannot be null"); } 
			path_ = path_.Replace("{adCampaignId}", request.UriParameters.AdCampaignId.ToString());
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("DELETE"), path_);
			if (request.RawHeaders != null)
			{
				foreach (var h in request.RawHeaders)
				{
					httpRequest_.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
				}
			}
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignDeleteResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				Formatters = responseFormatters,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
	}
}
