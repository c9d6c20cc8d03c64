/*
 * Serializes the device model, hardware id and app version under the JSON keys modelo, hwid and
 * version.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class DeviceInformation
    {
        [JsonProperty("modelo")]
        public string DeviceModel { get; set; }

        [JsonProperty("hwid")]
        public string Hwid { get; set; }

        [JsonProperty("version")]
        public string AppVersion { get; set; }
    }
}
