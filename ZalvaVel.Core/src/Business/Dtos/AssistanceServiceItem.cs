/*
 * Four plain string fields; without JsonProperty attributes Json.NET uses the property names
 * themselves as keys.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class AssistanceServiceItem
    {
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        public string Plate { get; set; }
        public string Response { get; set; }
    }
}
