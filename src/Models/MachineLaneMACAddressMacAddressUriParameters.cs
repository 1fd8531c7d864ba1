/*
 * Holds one MAC address string under the JSON name macAddress; no format check is done here.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MachineLaneMACAddressMacAddressUriParameters
    {
        [JsonProperty(PropertyName = "macAddress")]
        public string MacAddress { get; set; }
        
    }
}
