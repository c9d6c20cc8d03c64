/*
 * Registers a device for push messages: user id, push token, hardware id, a numeric device type
 * and whether the device is the user's own.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RegisterDeviceRequest
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("pushToken")]
        public string Token { get; set; }

        [JsonProperty("hwid")]
        public string HWID { get; set; }

        [JsonProperty("deviceType")]
        public int DeviceType { get; set; }

        [JsonProperty("ownDevice")]
        public bool OwnDevice { get; set; }
    }
}
