/*
 * Wraps one GET endpoint whose last path segment, after UserAppMobile/SendEmailToRecoverPassword,
 * is an email value. A plain overload takes the email string. A request-object overload checks the
 * URI parameters, copies caller headers and keeps response formatters. Both send through the
 * shared proxy's Client and return the status, headers and unread content in a typed response.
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
  	public class SendEmailToRecoverPassword
  	{
		  	/// <summary>
		  	/// Shared parent client, set once by the internal constructor; every request of this
		  	/// class goes through its Client.
		  	/// </summary>
		  	private readonly LansatoPosWebAPIClient proxy;
		  	internal SendEmailToRecoverPassword(LansatoPosWebAPIClient proxy)
		  	{
			   		this.proxy = proxy;
		  	}
        /// <returns>
        /// Returns SendEmailToRecoverPasswordGetResponse.
        /// </returns>
    	public virtual async Task<SendEmailToRecoverPasswordGetResponse> Get(string email)
    	{
      		var _url = "UserAppMobile/SendEmailToRecoverPassword/{email}";
	      	// The email is the last path segment. A null email throws NullReferenceException from
	      	// ToString().
	      	_url = _url.Replace("{email}", email.ToString());
	      	_url = _url.Replace("?&", "?");
	      	// Example: the value "x" gives the relative path
	      	// UserAppMobile/SendEmailToRecoverPassword/x; the request carries no body.
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	var _res = await proxy.Client.SendAsync(_req);
	      	var response = new SendEmailToRecoverPasswordGetResponse();
	      	response.RawContent = _res.Content;
      		response.RawHeaders = _res.Headers;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		// The result is marked valid lazily, without checking the content against a schema.
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
        /// <returns>
        /// Returns SendEmailToRecoverPasswordGetResponse.
        /// </returns>
    	public virtual async Task<SendEmailToRecoverPasswordGetResponse> Get(SendEmailToRecoverPasswordGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
    	{
      		var _url = "UserAppMobile/SendEmailToRecoverPassword/{email}";
	      	// Both guards throw InvalidOperationException before anything is sent, so a missing
	      	// UriParameters or Email never reaches the server.
	      	if (request.UriParameters == null) throw new System.InvalidOperationException("Uri Parameters cannot be null");
	      	
        	if (request.UriParameters.Email == null) throw new System.InvalidOperationException("Uri Parameter Email cannot be null");
        	// As in the other overload, the email is the last path segment.
        	_url = _url.Replace("{email}", request.UriParameters.Email.ToString());
      		_url = _url.Replace("?&", "?");
	      	var _req = new HttpRequestMessage() {RequestUri = new Uri(_url, UriKind.Relative), Method = HttpMethod.Get, };
	      	if (request.RawHeaders != null)
			{
		  		foreach (var header in request.RawHeaders)
		  		{
			   		// Header values are joined with commas. TryAddWithoutValidation returns false
			   		// for headers the request header collection refuses, such as content headers,
			   		// so they are dropped.
			   		_req.Headers.TryAddWithoutValidation(header.Key, string.Join(",", header.Value));
		  		}
			}
			// No status check follows, so an error status is returned as a normal response for the
			// caller to inspect.
			var _res = await proxy.Client.SendAsync(_req);
	      	var response = new SendEmailToRecoverPasswordGetResponse();
	      	response.RawContent = _res.Content;
			response.RawHeaders = _res.Headers;
			response.Formatters = responseFormatters;
      		response.StatusCode = _res.StatusCode;
      		response.ReasonPhrase = _res.ReasonPhrase;
      		response.SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true));
      		return response;
    	}
  	}
}
