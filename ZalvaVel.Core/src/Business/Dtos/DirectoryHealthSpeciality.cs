/*
 * Pairs a speciality id with its display name, which the JSON sends under title.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class DirectoryHealthSpeciality
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Name { get; set; }
    }
}
