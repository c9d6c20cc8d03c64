using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{        
    /// <summary>
    /// Only address and city are sent; Country is excluded from the JSON.
    /// </summary>
    public class GeolocationRequest 
    {                                

        /// <summary>
        /// Dirección
        /// </summary>     
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// Ciudad
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// No se usa
        /// </summary>
        [JsonIgnore]
        public string Country { get; set; }
    }

}
