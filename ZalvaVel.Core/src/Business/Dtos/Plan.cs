/*
 * Maps a plan's codigo and nombre to the grouper plan code and name.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Plan
    {
        [JsonProperty("codigo")]
        public string GrouperPlanCode { get; set; }

        [JsonProperty("nombre")]
        public string GrouperPlanName { get; set; }
    }
}
