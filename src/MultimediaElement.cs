/*
 * Wraps the MultimediaElement resource of the web API as async HTTP calls. It can GET the
 * collection, PUT a MultimediaElementDTO serialized as JSON, and GET or DELETE one element whose
 * id fills the last path segment. Each operation has a plain overload and a request-object
 * overload; the request-object overload also copies caller headers, checks URI parameters and
 * hands response formatters to the result. Every method builds a relative HttpRequestMessage and
 * sends it through proxy.Client. It then copies content, headers, status code and reason phrase
 * into a typed response without reading the body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using RAML.Api.Core;
using Lansato.Evvidor.LansatoPosWebAPI.Models;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
  	public class MultimediaElement
  	{
		  	/// <summary>
		  	/// Parent client whose Client sends every request of this class; it is set once in the
		  	/// constructor and never replaced, so all calls share whatever configuration that
		  	/// client carries.
		  	/// </summary>
		  	private readonly LansatoPosWebAPIClient proxy;
		  	/// <summary>
		  	/// Internal, so only code in this assembly can create the wrapper; the proxy is stored
		  	/// without a null check, so a null proxy only fails at the first send.
		  	/// </summary>
		  	internal MultimediaElement(LansatoPosWebAPIClient proxy)
		  	{
			   		this.proxy = proxy;
		  	}
        /// <returns>
        /// Returns MultimediaElementGetResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementGetResponse> Get()
    	{
      		var _url = "MultimediaElement";
	      	_url = _url.Replace("?&", "?");
	      	// The URI is relative, so its host and base path come from the client it is sent
	      	// through; with the fixed path this request is always GET MultimediaElement with no
	      	// query and no body.
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	// The result of SendAsync is used without a status check, so an error status such as
	      	// 404 still comes back as a normal response; only exceptions thrown by the client
	      	// itself propagate.
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementGetResponse();
	      	// The content is passed along unread, so no body parsing happens in this method.
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		// The validation result is built lazily as a valid result on first access; no schema
      		// check is run against the content.
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementGetResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementGetResponse> Get(ApiRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "MultimediaElement";
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	// Caller headers are optional and a null RawHeaders adds none; a null request itself
	      	// throws NullReferenceException at this line before anything is sent.
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		// The values of one header are joined into a single comma-separated value,
			   		// e.g. Accept with ["application/json", "text/plain"] becomes
			   		// "application/json,text/plain". TryAddWithoutValidation skips format checks
			   		// and returns false instead of throwing for names that belong on content
			   		// headers, so those are dropped without notice.
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementGetResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			// Unlike the plain overload, the caller's formatters travel with the response; the
			// default null is stored as is.
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementPutResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementPutResponse> Put(MultimediaElementDTO multimediaelementdto)
    	{
      		var _url = "MultimediaElement";
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Put, };
	      	// The DTO is written as JSON by a new JsonMediaTypeFormatter, with
	      	// MultimediaElementDTO as the declared type.
	      	_req.Content = new ObjectContent(typeof(MultimediaElementDTO), multimediaelementdto, new JsonMediaTypeFormatter());
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementPutResponse();
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementPutResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementPutResponse> Put(MultimediaElementPutRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "MultimediaElement";
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Put, };
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			// Fills in a JSON formatter when the request has none; the body is written with it.
			if (request.Formatter == null)
				request.Formatter = new JsonMediaTypeFormatter();
			// request.Content is serialized as a MultimediaElementDTO with whichever formatter is
			// now set. Because the default was written back onto request.Formatter, a reused
			// request keeps the JSON formatter on later calls.
			_req.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MultimediaElementDTO), request.Content, request.Formatter);
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementPutResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementGetByMultimediaElementIdResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementGetByMultimediaElementIdResponse> GetByMultimediaElementId(String multimediaElementId)
    	{
      		var _url = "MultimediaElement/{multimediaElementId}";
	      	// The id is substituted into the path as given, e.g. "42" gives MultimediaElement/42;
	      	// a null id throws NullReferenceException from ToString before any request is sent.
	      	_url = _url.Replace("{multimediaElementId}", multimediaElementId.ToString());
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementGetByMultimediaElementIdResponse();
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementGetByMultimediaElementIdResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementGetByMultimediaElementIdResponse> GetByMultimediaElementId(MultimediaElementGetByMultimediaElementIdRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "MultimediaElement/{multimediaElementId}";
	      	// Both URI parameter checks throw InvalidOperationException before a request is built,
	      	// so nothing is sent when the parameters or the id are missing.
	      	if (request.UriParameters == null) throw new System.InvalidOperationException("Uri Parameters cannot be null");
	      	
        	if (request.UriParameters.MultimediaElementId == null) throw new System.InvalidOperationException("Uri Parameter MultimediaElementId cannot be null");
        	// Same substitution as the plain overload: MultimediaElementId "7" yields the path
        	// MultimediaElement/7.
        	_url = _url.Replace("{multimediaElementId}", request.UriParameters.MultimediaElementId.ToString());
      		_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementGetByMultimediaElementIdResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementDeleteResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementDeleteResponse> Delete(String multimediaElementId)
    	{
      		var _url = "MultimediaElement/{multimediaElementId}";
	      	// DELETE uses the same per-id path as GetByMultimediaElementId, with the same
	      	// substitution; a null id fails at ToString.
	      	_url = _url.Replace("{multimediaElementId}", multimediaElementId.ToString());
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Delete, };
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementDeleteResponse();
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns MultimediaElementDeleteResponse.
        /// </returns>
    	public virtual async Task<MultimediaElementDeleteResponse> Delete(MultimediaElementDeleteRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "MultimediaElement/{multimediaElementId}";
	      	// Same guards as GetByMultimediaElementId, so this overload never sends a delete
	      	// without an id.
	      	if (request.UriParameters == null) throw new System.InvalidOperationException("Uri Parameters cannot be null");
	      	
        	if (request.UriParameters.MultimediaElementId == null) throw new System.InvalidOperationException("Uri Parameter MultimediaElementId cannot be null");
        	_url = _url.Replace("{multimediaElementId}", request.UriParameters.MultimediaElementId.ToString());
      		_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Delete, };
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new MultimediaElementDeleteResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			// The delete response also keeps the caller's formatters, though no body is read here.
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
  	}
}
