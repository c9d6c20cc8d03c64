/*
 * Holds a service time reading with two time fields, hours, minutes and seconds, all as strings,
 * plus a loosely typed attributes value.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class Timeout
    {
        [JsonProperty("tiempo1")]
        public string Time1 { get; set; }

        [JsonProperty("tiempo2")]
        public string Time2 { get; set; }

        [JsonProperty("horas")]
        public string Hours { get; set; }

        [JsonProperty("minutos")]
        public string Minutes { get; set; }

        [JsonProperty("segundos")]
        public string Seconds { get; set; }

        /// <summary>
        /// Declared as object, so Newtonsoft fills it with a JToken of whatever shape arrives.
        /// </summary>
        [JsonProperty("atributos")]
        public object Attributes { get; set; }
    }
}
