/*
 * Validation result. Tag has no mapping, so it serializes as Tag.
 */
using Newtonsoft.Json;
namespace ZalvaVel.Core.Business.Dtos.AppointmentService
{
    public class ValidateDataResponse
    {
        public string Tag { get; set; }

        [JsonProperty("mensaje")]
        public string Message { get; set; }
    }
}
