/*
 * Wraps HTTP calls to the account and machine-stock endpoints. Each resource class keeps the
 * client wrapper handed to its constructor. It builds an HttpRequestMessage with a relative URL,
 * sends it through proxy.Client.SendAsync, and returns a response model holding the status, reason
 * phrase, headers and the still-unread body. Account and Register are navigation nodes whose
 * properties create a fresh resource object on every access, passing the same proxy down, so every
 * call goes through one shared client. Most resources offer a simple overload that takes body and
 * parameter values directly, plus an overload taking a request object that can also carry raw
 * headers and a body formatter.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI
{
	using Lansato.Evvidor.LansatoPosWebAPI.Models;
	using Newtonsoft.Json;
	using RAML.Api.Core;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Net.Http.Formatting;
	using System.Net.Http.Headers;
	using System.Runtime.Serialization;
	using System.Threading.Tasks;
	
	
	/// <summary>
	/// Posts user details to account/register/registerGoogle; code outside this assembly reaches it
	/// through Register.RegisterGoogle because the constructor is internal.
	/// </summary>
	public class RegisterGoogle
	{
		/// <summary>
		/// Shared client wrapper, assigned once in the constructor; its Client performs every send
		/// made by this class.
		/// </summary>
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal RegisterGoogle(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Serializes userinfodto as JSON and returns without inspecting the status, so a failure
		/// status comes back in StatusCode rather than as an exception raised by this method.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterGooglePostResponse> Post(global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO userinfodto)
		{
			var relativeUrl = "account/register/registerGoogle";
			// No query is appended to this path, so the replacement changes nothing here; it is
			// the cleanup used where each query parameter is added with a leading "&", turning
			// "path?&a=1" into "path?a=1".
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			// ObjectContent with a new JsonMediaTypeFormatter serializes the DTO when the content
			// is written and supplies the JSON content type.
			request.Content = new ObjectContent<global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>(userinfodto, new JsonMediaTypeFormatter());
			var response = await proxy.Client.SendAsync(request);
			// The body is left unread in RawContent for the caller; SchemaValidation is a lazy
			// result constructed with true, so no schema check takes place.
			return new Models.RegisterGooglePostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Request-object overload that forwards raw headers, uses a caller-chosen body formatter
		/// and stores responseFormatters on the response for later reading of the body.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterGooglePostResponse> Post(Models.RegisterGooglePostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var relativeUrl = "account/register/registerGoogle";
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			// Headers are skipped when null; each header's values are joined into one
			// comma-separated value, so Accept with "a" and "b" is sent as "a,b".
			// TryAddWithoutValidation returns false instead of throwing for names that belong to
			// content headers, such as Content-Type, so those are dropped without notice.
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			// The JSON default is written back into the caller's request object, so a reused
			// request keeps using JSON afterwards.
			if ((request.Formatter == null))
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			// The non-generic ObjectContent declares UserInfoDTO as the content type and
			// serializes request.Content with whichever formatter was chosen above.
			httprequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO), request.Content, request.Formatter);
			var response = await proxy.Client.SendAsync(httprequest);
			// Unlike the simple overload, this response carries Formatters, which stays null when
			// the caller passes none.
			return new Models.RegisterGooglePostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				Formatters = responseFormatters,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// Same request flow as RegisterGoogle, aimed at account/register/registerFormApp; obtained
	/// through Register.RegisterFormApp.
	/// </summary>
	public class RegisterFormApp
	{
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal RegisterFormApp(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Sends userinfodto as JSON; the returned model wraps the raw response without reading the
		/// body.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterFormAppPostResponse> Post(global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO userinfodto)
		{
			var relativeUrl = "account/register/registerFormApp";
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			request.Content = new ObjectContent<global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO>(userinfodto, new JsonMediaTypeFormatter());
			var response = await proxy.Client.SendAsync(request);
			return new Models.RegisterFormAppPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Header copying, formatter defaulting and response-formatter pass-through follow the same
		/// rules as the RegisterGoogle request overload.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterFormAppPostResponse> Post(Models.RegisterFormAppPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var relativeUrl = "account/register/registerFormApp";
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			if ((request.Formatter == null))
			{
				// Mutates request.Formatter, as in the other request overloads.
				request.Formatter = new JsonMediaTypeFormatter();
			}
			httprequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.UserInfoDTO), request.Content, request.Formatter);
			var response = await proxy.Client.SendAsync(httprequest);
			return new Models.RegisterFormAppPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				Formatters = responseFormatters,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// A collection of other resources
	/// </summary>
	public class Register
	{
		/// <summary>
		/// Held only so it can be handed to child resources and used by this class's own Post
		/// calls.
		/// </summary>
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal Register(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Every read builds a new instance sharing the same proxy, so two reads give different
		/// objects that still send through one client.
		/// </summary>
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.RegisterFacebook RegisterFacebook
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.RegisterFacebook(proxy);
			}
		}
		
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.RegisterGoogle RegisterGoogle
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.RegisterGoogle(proxy);
			}
		}
		
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.RegisterFormApp RegisterFormApp
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.RegisterFormApp(proxy);
			}
		}
		
		/// <summary>
		/// Posts a RegisterDTO as JSON to account/register, the parent path of the social and form
		/// registration resources above.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterPostResponse> Post(global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterDTO registerdto)
		{
			var relativeUrl = "account/register";
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			request.Content = new ObjectContent<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterDTO>(registerdto, new JsonMediaTypeFormatter());
			var response = await proxy.Client.SendAsync(request);
			return new Models.RegisterPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Takes the body from request.Content and declares it as RegisterDTO; a missing formatter
		/// defaults to JSON and is stored back on the request.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterPostResponse> Post(Models.RegisterPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var relativeUrl = "account/register";
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			if ((request.Formatter == null))
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			httprequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.RegisterDTO), request.Content, request.Formatter);
			var response = await proxy.Client.SendAsync(httprequest);
			return new Models.RegisterPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				Formatters = responseFormatters,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// Sends a plain-text body to account/loginGestion, with Email and Password carried in the
	/// query string.
	/// </summary>
	public class LoginGestion
	{
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal LoginGestion(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// A null query object leaves the URL bare; a non-null one always adds "?", so a query with
		/// both fields null yields "account/loginGestion?".
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.LoginGestionPostResponse> Post(string content, global::Lansato.Evvidor.LansatoPosWebAPI.Models.PostLoginGestionQuery postlogingestionquery)
		{
			var relativeUrl = "account/loginGestion";
			if ((postlogingestionquery != null))
			{
				relativeUrl = (relativeUrl + "?");
				// Values go through Uri.EscapeDataString, so an email "a b@c" becomes "a%20b%40c".
				// With only Email set, "?&Email=…" is reduced to "?Email=…" by the replacement
				// below.
				if ((postlogingestionquery.Email != null))
				{
					relativeUrl = (relativeUrl + ("&Email=" + Uri.EscapeDataString(postlogingestionquery.Email)));
				}
				if ((postlogingestionquery.Password != null))
				{
					relativeUrl = (relativeUrl + ("&Password=" + Uri.EscapeDataString(postlogingestionquery.Password)));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			// StringContent throws on a null string, so content must be non-null even when the
			// endpoint needs no body.
			request.Content = new StringContent(content);
			var response = await proxy.Client.SendAsync(request);
			return new Models.LoginGestionPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// The body is taken as ready-made HttpContent, so no formatter is applied or defaulted,
		/// unlike the JSON overloads.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.LoginGestionPostResponse> Post(Models.LoginGestionPostRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var relativeUrl = "account/loginGestion";
			// Query building follows the same pattern as the simple overload: a leading "&" per
			// parameter and the "?&" cleanup afterwards.
			if ((request.Query != null))
			{
				relativeUrl = (relativeUrl + "?");
				if ((request.Query.Email != null))
				{
					relativeUrl = (relativeUrl + ("&Email=" + Uri.EscapeDataString(request.Query.Email)));
				}
				if ((request.Query.Password != null))
				{
					relativeUrl = (relativeUrl + ("&Password=" + Uri.EscapeDataString(request.Query.Password)));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			// A null request.Content sends the POST with no body.
			httprequest.Content = request.Content;
			var response = await proxy.Client.SendAsync(httprequest);
			return new Models.LoginGestionPostResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				Formatters = responseFormatters,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// Posts to account/login and returns the generic ApiResponse, not a typed model, so there is
	/// no Formatters property to set.
	/// </summary>
	public class Login
	{
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal Login(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Besides Email and Password, Token and RegisterType are appended when they are non-null.
		/// </summary>
		public virtual async Task<global::RAML.Api.Core.ApiResponse> Post(string content, global::Lansato.Evvidor.LansatoPosWebAPI.Models.PostLoginQuery postloginquery)
		{
			var relativeUrl = "account/login";
			if ((postloginquery != null))
			{
				relativeUrl = (relativeUrl + "?");
				if ((postloginquery.Email != null))
				{
					relativeUrl = (relativeUrl + ("&Email=" + Uri.EscapeDataString(postloginquery.Email)));
				}
				if ((postloginquery.Password != null))
				{
					relativeUrl = (relativeUrl + ("&Password=" + Uri.EscapeDataString(postloginquery.Password)));
				}
				if ((postloginquery.Token != null))
				{
					relativeUrl = (relativeUrl + ("&Token=" + Uri.EscapeDataString(postloginquery.Token)));
				}
				if ((postloginquery.RegisterType != null))
				{
					// RegisterType is converted to text with ToString() before escaping, so the
					// value sent is whatever that conversion yields.
					relativeUrl = (relativeUrl + ("&RegisterType=" + Uri.EscapeDataString(postloginquery.RegisterType.ToString())));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			request.Content = new StringContent(content);
			var response = await proxy.Client.SendAsync(request);
			return new ApiResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Has no responseFormatters parameter, so callers cannot attach formatters to the response
		/// here.
		/// </summary>
		public virtual async Task<global::RAML.Api.Core.ApiResponse> Post(Models.LoginPostRequest request)
		{
			var relativeUrl = "account/login";
			if ((request.Query != null))
			{
				relativeUrl = (relativeUrl + "?");
				if ((request.Query.Email != null))
				{
					relativeUrl = (relativeUrl + ("&Email=" + Uri.EscapeDataString(request.Query.Email)));
				}
				if ((request.Query.Password != null))
				{
					relativeUrl = (relativeUrl + ("&Password=" + Uri.EscapeDataString(request.Query.Password)));
				}
				if ((request.Query.Token != null))
				{
					relativeUrl = (relativeUrl + ("&Token=" + Uri.EscapeDataString(request.Query.Token)));
				}
				if ((request.Query.RegisterType != null))
				{
					relativeUrl = (relativeUrl + ("&RegisterType=" + Uri.EscapeDataString(request.Query.RegisterType.ToString())));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			// As in LoginGestion, the body is used as given, with no formatter.
			httprequest.Content = request.Content;
			var response = await proxy.Client.SendAsync(httprequest);
			return new ApiResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// Reads account/user with optional paging parameters; GET requests carry no body in either
	/// overload.
	/// </summary>
	public class User
	{
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal User(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Page and Length are concatenated without escaping; Page 2 and Length 50 give
		/// "account/user?page=2&amp;length=50", while Length 10 alone gives
		/// "account/user?length=10" after the "?&amp;" cleanup.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserGetResponse> Get(global::Lansato.Evvidor.LansatoPosWebAPI.Models.GetUserQuery getuserquery)
		{
			var relativeUrl = "account/user";
			if ((getuserquery != null))
			{
				relativeUrl = (relativeUrl + "?");
				if ((getuserquery.Page != null))
				{
					relativeUrl = (relativeUrl + ("&page=" + getuserquery.Page));
				}
				if ((getuserquery.Length != null))
				{
					relativeUrl = (relativeUrl + ("&length=" + getuserquery.Length));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
			var response = await proxy.Client.SendAsync(request);
			return new Models.UserGetResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Same URL rules as the simple overload, plus header copying and response formatters.
		/// </summary>
		public virtual async Task<global::Lansato.Evvidor.LansatoPosWebAPI.Models.UserGetResponse> Get(Models.UserGetRequest request, IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var relativeUrl = "account/user";
			if ((request.Query != null))
			{
				relativeUrl = (relativeUrl + "?");
				if ((request.Query.Page != null))
				{
					relativeUrl = (relativeUrl + ("&page=" + request.Query.Page));
				}
				if ((request.Query.Length != null))
				{
					relativeUrl = (relativeUrl + ("&length=" + request.Query.Length));
				}
			}
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Get, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			// No content is attached, so only the URL and copied headers reach the server.
			var response = await proxy.Client.SendAsync(httprequest);
			return new Models.UserGetResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				Formatters = responseFormatters,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
	
	/// <summary>
	/// A collection of other resources
	/// </summary>
	public class Account
	{
		/// <summary>
		/// Entry node for the account resources; it keeps the proxy only to pass it down.
		/// </summary>
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal Account(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// Each getter returns a new child bound to the same proxy; the children hold only that
		/// reference.
		/// </summary>
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.Register Register
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.Register(proxy);
			}
		}
		
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.LoginGestion LoginGestion
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.LoginGestion(proxy);
			}
		}
		
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.Login Login
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.Login(proxy);
			}
		}
		
		public virtual global::Lansato.Evvidor.LansatoPosWebAPI.User User
		{
			get
			{
				return new global::Lansato.Evvidor.LansatoPosWebAPI.User(proxy);
			}
		}
	}
	
	/// <summary>
	/// Posts a machine's full stock to a URL that contains the machine id.
	/// </summary>
	public class SendFullStock
	{
		private readonly global::Lansato.Evvidor.LansatoPosWebAPI.LansatoPosWebAPIClient proxy;
		
		internal SendFullStock(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		
		/// <summary>
		/// machineId replaces the {machineId} placeholder after escaping, so "A/1" becomes
		/// "machine/A%2F1/machineStock/SendFullStock". A null machineId fails at ToString() before
		/// any request is built.
		/// </summary>
		public virtual async Task<global::RAML.Api.Core.ApiResponse> Post(global::Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO machinedto, string machineId)
		{
			var relativeUrl = "machine/{machineId}/machineStock/SendFullStock";
			relativeUrl = relativeUrl.Replace("{machineId}", Uri.EscapeDataString(machineId.ToString()));
			// The template has no query, so this replacement leaves the URL unchanged.
			relativeUrl = relativeUrl.Replace("?&", "?");
			var request = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			// MachineDTO is serialized as JSON through a new formatter on each call.
			request.Content = new ObjectContent<global::Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO>(machinedto, new JsonMediaTypeFormatter());
			var response = await proxy.Client.SendAsync(request);
			return new ApiResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
		
		/// <summary>
		/// Validates the URI parameters before building anything, so a missing id raises
		/// InvalidOperationException instead of sending a URL that still contains the literal
		/// placeholder.
		/// </summary>
		public virtual async Task<global::RAML.Api.Core.ApiResponse> Post(Models.SendFullStockPostRequest request)
		{
			var relativeUrl = "machine/{machineId}/machineStock/SendFullStock";
			if ((request.UriParameters == null))
			{
				throw new System.InvalidOperationException("Uri Parameters cannot be null");
			}
			if ((request.UriParameters.MachineId == null))
			{
				throw new System.InvalidOperationException("Uri Parameter MachineId cannot be null");
			}
			// The id is escaped in the same way as in the simple overload.
			relativeUrl = relativeUrl.Replace("{machineId}", Uri.EscapeDataString(request.UriParameters.MachineId.ToString()));
			relativeUrl = relativeUrl.Replace("?&", "?");
			var httprequest = new HttpRequestMessage(HttpMethod.Post, relativeUrl);
			if((request.RawHeaders != null))
			{
				foreach(var item in request.RawHeaders)
				{
					httprequest.Headers.TryAddWithoutValidation(item.Key, String.Join(",", item.Value));
				}
			}
			// As elsewhere, the JSON default is stored back on the request object.
			if ((request.Formatter == null))
			{
				request.Formatter = new JsonMediaTypeFormatter();
			}
			// Declares MachineDTO as the content type and serializes request.Content with the
			// chosen formatter.
			httprequest.Content = new System.Net.Http.ObjectContent(typeof(Lansato.Evvidor.LansatoPosWebAPI.Models.MachineDTO), request.Content, request.Formatter);
			var response = await proxy.Client.SendAsync(httprequest);
			// Returns the generic ApiResponse without Formatters, since this overload takes none.
			return new ApiResponse()
			{
				
				RawContent = response.Content,
				RawHeaders = response.Headers,
				StatusCode = response.StatusCode,
				ReasonPhrase = response.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => new SchemaValidationResults(true))
			};
		}
	}
}
