/*
 * Carries the page and length query values as strings; callers must parse them before doing any
 * arithmetic.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetUserQuery
    {
        [JsonProperty(PropertyName = "page")]
        public string Page { get; set; }
        [JsonProperty(PropertyName = "length")]
        public string Length { get; set; }
    }
}
