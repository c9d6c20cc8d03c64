/*
 * Reads or writes a single URL under the JSON key url.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class UrlModel
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
