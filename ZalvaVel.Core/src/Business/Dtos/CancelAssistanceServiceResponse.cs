/*
 * Answer to cancelling an assistance service; a missing result key reads as false.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class CancelAssistanceServiceResponse
    {
        [JsonProperty("result")]
        public bool Result { get; set; }
    }
}
