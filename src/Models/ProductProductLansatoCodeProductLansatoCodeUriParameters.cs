/*
 * Holds one product LansatoCode, serialized under the JSON name productLansatoCode.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProductProductLansatoCodeProductLansatoCodeUriParameters
    {
        [JsonProperty(PropertyName = "productLansatoCode")]
        public string ProductLansatoCode { get; set; }
        
    }
}
