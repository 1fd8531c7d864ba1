/*
 * Holds one product id, serialized under the JSON name productId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class ProductProductIdUriParameters
    {
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }
        
    }
}
