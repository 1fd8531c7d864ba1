/*
 * Pairs a UserInfoDTO with a password string, serialized under the JSON names userinfo and
 * password.
 */
using Newtonsoft.Json;

namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class RegisterDTO
    {
        [JsonProperty(PropertyName = "userinfo")]
        public UserInfoDTO Userinfo { get; set; }
        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
    }
}
