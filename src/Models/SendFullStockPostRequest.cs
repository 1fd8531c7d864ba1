/*
 * Combines a MachineDTO body, its formatter and the machine id URI parameters into one ApiRequest.
 */
using RAML.Api.Core;
using System.Net.Http.Formatting;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class SendFullStockPostRequest : ApiRequest
    {
        /// <summary>
        /// UriParameters must be passed but may still be null, while Content and Formatter default
        /// to null; all three are stored unchanged.
        /// </summary>
        public SendFullStockPostRequest(MachineMachineIdMachineStockSendFullStockUriParameters UriParameters, MachineDTO Content = null, MediaTypeFormatter Formatter = null)
        {
                  this.Content = Content;
                  this.Formatter = Formatter;
                  this.UriParameters = UriParameters;
        }
        public MachineDTO Content { get; set; }
        public MediaTypeFormatter Formatter { get; set; }
        public MachineMachineIdMachineStockSendFullStockUriParameters UriParameters { get; set; }
    }
}
