/*
 * Sends DELETE requests to the AdCampaignMachineLane endpoint through the client held by the
 * proxy, with an optional query of campaign id, machine id and numberPromProd. One overload takes
 * a bare query object; the other takes a request wrapper that can also carry raw headers. Both
 * copy the HTTP response's content, headers, status and reason into an ApiResponse without reading
 * the body.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Net.Http.Formatting;
using Lansato.Evvidor.LansatoPosWebAPI.Models;

namespace Lansato.Evvidor.LansatoPosWebAPI
{
	public class AdCampaignMachineLane
	{
		private readonly LansatoPosWebAPIClient proxy;
		internal AdCampaignMachineLane(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}
		/// <summary>
		/// Deletes the specified query
		/// </summary>
		/// <param name="deleteadcampaignmachinelanequery">
		/// </param>
		public virtual async Task<RAML.Api.Core.ApiResponse> Delete(Lansato.Evvidor.LansatoPosWebAPI.Models.DeleteAdCampaignMachineLaneQuery deleteadcampaignmachinelanequery)
		{
			string path_ = @"AdCampaignMachineLane";
			if (deleteadcampaignmachinelanequery != null)
			{
				// A null query adds no '?' at all; each non-null field is appended with a leading
				// '&', so the first one leaves '?&' for the cleanup below.
				path_ += "?";
				if (deleteadcampaignmachinelanequery.IdAdCampaign != null)
				{
					path_ = path_ + "&idAdCampaign=" + deleteadcampaignmachinelanequery.IdAdCampaign;
				}
				if (deleteadcampaignmachinelanequery.IdMachine != null)
				{
					path_ = path_ + "&idMachine=" + deleteadcampaignmachinelanequery.IdMachine;
				}
				if (deleteadcampaignmachinelanequery.NumberPromProd != null)
				{
					path_ = path_ + "&numberPromProd=" + deleteadcampaignmachinelanequery.NumberPromProd;
				}
			}
			// For example, 'AdCampaignMachineLane?&idAdCampaign=5&idMachine=2' becomes
			// 'AdCampaignMachineLane?idAdCampaign=5&idMachine=2'; if every field is null, the path
			// keeps a trailing '?'.
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("DELETE"), path_);
			// The status is not checked here, so callers must inspect StatusCode on the returned
			// ApiResponse.
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new RAML.Api.Core.ApiResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
		/// <summary>
		/// Deletes the specified request
		/// </summary>
		/// <param name="request">
		/// The request test class.
		/// </param>
		public virtual async Task<RAML.Api.Core.ApiResponse> Delete(Lansato.Evvidor.LansatoPosWebAPI.Models.AdCampaignMachineLaneDeleteRequest request)
		{
			string path_ = @"AdCampaignMachineLane";
			// Unlike the other overload, request itself must be non-null, because its Query is
			// read directly.
			if (request.Query != null)
			{
				path_ += "?";
				if (request.Query.IdAdCampaign != null)
				{
					path_ = path_ + "&idAdCampaign=" + request.Query.IdAdCampaign;
				}
				if (request.Query.IdMachine != null)
				{
					path_ = path_ + "&idMachine=" + request.Query.IdMachine;
				}
				if (request.Query.NumberPromProd != null)
				{
					path_ = path_ + "&numberPromProd=" + request.Query.NumberPromProd;
				}
			}
			path_ = path_.Replace("?&", "?");
			var httpRequest_ = new HttpRequestMessage(new HttpMethod("DELETE"), path_);
			if (request.RawHeaders != null)
			{
				foreach (var h in request.RawHeaders)
				{
					// Several values for one header are joined with commas, and
					// TryAddWithoutValidation returns false instead of throwing for a name it will
					// not accept.
					httpRequest_.Headers.TryAddWithoutValidation(h.Key, string.Join(",", h.Value));
				}
			}
			var httpResponse_ = await proxy.Client.SendAsync(httpRequest_);
			return new RAML.Api.Core.ApiResponse() {
				RawContent = httpResponse_.Content,
				RawHeaders = httpResponse_.Headers,
				StatusCode = httpResponse_.StatusCode,
				ReasonPhrase = httpResponse_.ReasonPhrase,
					SchemaValidation = new Lazy<RAML.Api.Core.SchemaValidationResults>(() => { return new RAML.Api.Core.SchemaValidationResults(true); }, isThreadSafe:true),
			};
		}
	}
}
