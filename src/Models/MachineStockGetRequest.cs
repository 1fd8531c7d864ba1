/*
 * Wraps MachineMachineIdMachineStockUriParameters as an ApiRequest; the constructor requires those
 * parameters and gives them no default.
 */
using RAML.Api.Core;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineStockGetRequest : ApiRequest
    {
        public MachineStockGetRequest(MachineMachineIdMachineStockUriParameters UriParameters)
        {
                  this.UriParameters = UriParameters;
        }
        public MachineMachineIdMachineStockUriParameters UriParameters { get; set; }
    }
}
