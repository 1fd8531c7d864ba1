/*
 * Carries the page and length values as strings under lower-case JSON names; no parsing is done
 * here.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class GetIncidencesQuery
    {
        [JsonProperty(PropertyName = "page")]
        public string Page { get; set; }
        [JsonProperty(PropertyName = "length")]
        public string Length { get; set; }
    }
}
