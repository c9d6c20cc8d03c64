using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Dto para Geolocalización, respuesta  de elementos de dirección
    /// </summary>
    public class AddressComponentGeo
    {
        /// <summary>
        /// The snake_case names match the JSON keys directly, so they must not be renamed.
        /// </summary>
        public string long_name { get; set; }
        public string short_name { get; set; }
        public List<string> types { get; set; }
    }
}
