/*
 * Describes a device by model and version, and carries a list of strings under the
 * datosDesconocidos key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ZenDriveService
{
    public class DeviceInfoDriving
    {
        [JsonProperty("modelo")]
        public string Model { get; set; }

        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("datosDesconocidos")]
        public List<string> MissingData { get; set; }
    }
}
