/*
 * Wraps the UserAppMobile resource. It offers GET of the collection in a plain overload and a
 * request-object overload, plus a property that exposes the SendEmailToRecoverPassword
 * sub-resource on the same proxy. Both calls send a relative GET through the proxy's Client and
 * return the response status, headers and unread content.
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
  	public class UserAppMobile
  	{
		  	private readonly LansatoPosWebAPIClient proxy;
		  	internal UserAppMobile(LansatoPosWebAPIClient proxy)
		  	{
			   		this.proxy = proxy;
		  	}
		/// <summary>
		/// Each read builds a new SendEmailToRecoverPassword over the same proxy, so every access
		/// yields a distinct object that holds only that client.
		/// </summary>
		public virtual SendEmailToRecoverPassword SendEmailToRecoverPassword
		{
			get { return new SendEmailToRecoverPassword(proxy); }
		}
        /// <returns>
        /// Returns UserAppMobileGetResponse.
        /// </returns>
    	public virtual async Task<UserAppMobileGetResponse> Get()
    	{
      		var _url = "UserAppMobile";
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	// No status check, so error codes return as normal responses.
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new UserAppMobileGetResponse();
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns UserAppMobileGetResponse.
        /// </returns>
    	public virtual async Task<UserAppMobileGetResponse> Get(ApiRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "UserAppMobile";
	      	_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	// A null request throws NullReferenceException here; a null RawHeaders just adds no
	      	// headers.
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new UserAppMobileGetResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			// Only this overload passes the caller's formatters to the response; the plain Get
			// leaves them unset.
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
  	}
}
