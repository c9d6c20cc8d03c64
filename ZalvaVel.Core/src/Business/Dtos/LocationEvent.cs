/*
 * Describes one tracked location event: ids, description, address, GPS and system timestamps,
 * coordinates, speed, precision, altitude, heading and age.
 */
using Newtonsoft.Json;
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class LocationEvent
    {
        public long RegId { get; set; }

        public string MId { get; set; }

        public int EventID { get; set; }

        public string EventDescription { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Only the two timestamps have explicit JSON keys, and every other property matches a key
        /// by its own name.
        /// </summary>
        [JsonProperty("gps_GMT")]
        public DateTime GpsGMT { get; set; }

        [JsonProperty("system_GMT")]
        public DateTime SystemGMT { get; set; }

        /// <summary>
        /// Coordinates here are doubles, unlike the string coordinates used in the address types.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int Speed { get; set; }

        public int Precision { get; set; }

        public int Altitude { get; set; }

        public int Heading { get; set; }

        public int Age { get; set; }
    }
}
