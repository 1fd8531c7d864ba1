namespace Lansato.Evvidor.LansatoPosWebAPI
{
    using Lansato.Evvidor.LansatoPosWebAPI.Models;
    using RAML.Api.Core;
    using System;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    /// <summary>
    /// Reads the stock held in the touch-screen machines from "Evvidor/Stock". It can cover every
    /// machine or be narrowed to one by machineId.
    /// </summary>
    public class EvvidorStock 
	{
		private readonly LansatoPosWebAPIClient proxy;
    
		internal EvvidorStock(LansatoPosWebAPIClient proxy)
		{
			this.proxy = proxy;
		}

		/// <summary>
		/// Metodo que obtiene el stock de las maquinas
		/// </summary>
		/// <returns>The response of type <see cref="EvvidorStockGetResponse"/></returns>
		public virtual async Task<EvvidorStockGetResponse> Get(GetEvvidorStockQuery gettactilstockquery)
		{
			// Relative path resolved against the BaseAddress of proxy.Client.
			var path = "Evvidor/Stock";
			if (gettactilstockquery != null)
			{
				// With a non-null query but no MachineId, the path is sent as "Evvidor/Stock?" with
				// an empty query.
				path = path + "?";
				
				if (gettactilstockquery.MachineId != null)
				{
					// MachineId is appended in its plain string form without escaping.
					path = path + "&machineId=" + gettactilstockquery.MachineId;
				}
			}
			// Example: "Evvidor/Stock?&machineId=7" becomes "Evvidor/Stock?machineId=7".
			path = path.Replace("?&","?");
			var request = new HttpRequestMessage(HttpMethod.Get, path);
			
			var result = await proxy.Client.SendAsync(request);
			
			return new EvvidorStockGetResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

		/// <summary>
		/// Metodo que obtiene el stock de las maquinas
		/// </summary>
		/// <param name="request">Request Object of type <see cref="EvvidorStockGetRequest"/></param>
		/// <param name="responseFormatters">List of <see cref="MediaTypeFormatter"/> for deserializing the response</param>
		/// <returns>The response of type <see cref="EvvidorStockGetResponse"/></returns>
		public virtual async Task<EvvidorStockGetResponse> Get(EvvidorStockGetRequest request, System.Collections.Generic.IEnumerable<MediaTypeFormatter> responseFormatters = null)
		{
			var path = "Evvidor/Stock";

            // The request must not be null. Only Query is optional, and a null Query means stock
            // for all machines.
            if (request.Query != null)
			{
				path = path + "?";
				
				if (request.Query.MachineId != null)
				{
					path = path + "&machineId=" + request.Query.MachineId;
				}
            }
            path = path.Replace("?&","?");

			var requestMessage = new HttpRequestMessage(HttpMethod.Get, path);
			if (request.RawHeaders != null)
			{
				foreach (var header in request.RawHeaders)
				{
					// Comma-joins multi-valued headers. A header that is refused is skipped
					// without any error.
					requestMessage.Headers.TryAddWithoutValidation(header.Key, String.Join(",", header.Value));
				}
            }
			
			// A non-success status does not throw. Read StatusCode on the returned response.
			var result = await proxy.Client.SendAsync(requestMessage);
			
			return new EvvidorStockGetResponse
			{
				RawContent = result.Content,
				RawHeaders = result.Headers,
				Formatters = responseFormatters,
				StatusCode = result.StatusCode,
				ReasonPhrase = result.ReasonPhrase,
				SchemaValidation = new Lazy<SchemaValidationResults>(() => { return new SchemaValidationResults(true); }, true)
			};
		}

	}
}
