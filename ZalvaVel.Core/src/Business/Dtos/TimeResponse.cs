/*
 * Wraps a single hora value read as a double; a missing key reads as 0.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TimeResponse
    {
        [JsonProperty("hora")]
        public double Time { get; set; }
    }
}
