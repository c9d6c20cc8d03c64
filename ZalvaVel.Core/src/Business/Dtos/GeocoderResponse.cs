using System.Collections.Generic;


namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Dto para Geolocalización, respuesta Geocodificador 
    /// </summary>
    public class GeocoderResponse
    {
        /// <summary>
        /// Results may be empty. The status string has to be checked before reading them.
        /// </summary>
        public List<ResultGeo> results { get; set; }
        public string status { get; set; }
    }
}
