/*
 * Describes one office read from JSON: name, address, dialing indicative and phone, department,
 * city, coordinates, schedule, product, service and speciality.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Office
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("indicative")]
        public string Indicative { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("departament")]
        public string Departament { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// The coordinates are doubles, so a JSON null fails deserialization. A missing key leaves
        /// 0, which would place the office at latitude 0 and longitude 0.
        /// </summary>
        [JsonProperty("longitude")]
        public double Longitude { get; set; }

        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [JsonProperty("schedule")]
        public string Schedule { get; set; }

        [JsonProperty("product")]
        public string Product { get; set; }

        [JsonProperty("service")]
        public string Service { get; set; }

        [JsonProperty("speciality")]
        public string Speciality { get; set; }
    }
}
