/*
 * Holds one multimedia element id, serialized under the JSON name multimediaElementId.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class MultimediaElementMultimediaElementIdUriParameters
    {
        [JsonProperty(PropertyName = "multimediaElementId")]
        public string MultimediaElementId { get; set; }
        
    }
}
