/*
 * Answer to device registration; a missing result key reads as false.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class RegisterDeviceResponse
    {
        [JsonProperty("result")]
        public bool Result { get; set; }
    }
}
