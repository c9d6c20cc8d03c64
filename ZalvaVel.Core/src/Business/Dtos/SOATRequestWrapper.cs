using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// The property names differ from the wire names "type", "document", "licensePlate" and
    /// "format", so a rename must keep the attributes.
    /// </summary>
    public class SOATRequestWrapper
    {
        /// <summary>
        /// Tipo de documento
        /// </summary>
        [JsonProperty("type")]
        public string DocumentType { get; set; }

        /// <summary>
        /// Número de documento
        /// </summary>
        [JsonProperty("document")]
        public string Document { get; set; }

        /// <summary>
        /// Número de placa
        /// </summary>
        [JsonProperty("licensePlate")]
        public string Plate { get; set; }

        /// <summary>
        /// Formato de salida de datos
        /// </summary>
        [JsonProperty("format")]
        public string Format { get; set; }
    }    
}
