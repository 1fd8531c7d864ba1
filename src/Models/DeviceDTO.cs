/*
 * Describes a device by model, identifier, operating system and version, together with a user id
 * and an optional embedded UserInfoDTO.
 */
namespace Lansato.Evvidor.LansatoPosWebAPI.Models
{
    public class DeviceDTO
    {
        public string Id { get; set; }
        public string Model { get; set; }
        public string DeviceIdentifier { get; set; }
        public string OperatingSystem { get; set; }
        public string OSVersion { get; set; }
        public string IdUserDevice { get; set; }
        public UserInfoDTO User { get; set; }

    }
}
