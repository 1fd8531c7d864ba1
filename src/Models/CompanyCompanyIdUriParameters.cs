/*
 * Holds one company id, serialized under the JSON name companyId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class CompanyCompanyIdUriParameters
    {
        [JsonProperty(PropertyName = "companyId")]
        public string CompanyId { get; set; }
        
    }
}
