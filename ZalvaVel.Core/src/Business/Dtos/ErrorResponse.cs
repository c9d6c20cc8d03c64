using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Error body of the services: {"error": {"errors": [{"domain", "reason", "location", "type"}], "code", "message"}}.
    /// </summary>
    public class ErrorResponse
    {
        [JsonProperty("error")]
        public ErrorContent Error { get; set; }
    }

    public class ErrorContent
    {
        [JsonProperty("errors")]
        public List<ErrorDetail> Errors { get; set; }

        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class ErrorDetail
    {
        [JsonProperty("reason")]
        public string Reason { get; set; }
    }
}
