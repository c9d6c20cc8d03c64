using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// Enabled is never deserialized; it defaults to false until the app sets it.
    /// </summary>
    public class SOATResponse
    {
        /// <summary>
        /// SOAT activo o Inactivo
        /// </summary>
        [JsonIgnore]
        public bool Enabled { get; set; }

        /// <summary>
        /// Fecha de expedición
        /// </summary>
        [JsonProperty("fechaExpedicion")]
        public string ExpeditionDate { get; set; }

        /// <summary>
        /// Fecha de inicio de vigencia
        /// </summary>
        [JsonProperty("fechaInicioVigencia")]
        public string StartValidityDate { get; set; }

        /// <summary>
        /// Fecha fin de vigencia
        /// </summary>
        [JsonProperty("fechafinVigencia")]
        public string ExpirationDate { get; set; }

        /// <summary>
        /// Número de documento Tomador
        /// </summary>
        [JsonProperty("numeroDocumentoTomador")]
        public string PolicyholderDocumentNumber { get; set; }

        /// <summary>
        /// Número de póliza
        /// </summary>
        [JsonProperty("numeroPoliza")]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Placa
        /// </summary>
        [JsonProperty("placa")]
        public string Plate { get; set; }

        /// <summary>
        /// Tipo de documento del Tomador
        /// </summary>
        [JsonProperty("tipoDocumentoTomador")]
        public string PolicyholderDocumentType { get; set; }

        /// <summary>
        /// Vin del carro
        /// </summary>
        [JsonProperty("vin")]
        public string Vin { get; set; }

        /// <summary>
        /// Codigo QR del SOAT para consultar la Poliza Digital
        /// </summary>
        [JsonProperty("codigoQR")]
        public string PolicyCode { get; set; }

        /// <summary>
        /// Respuesta de la Poliza Digital
        /// </summary>
        [JsonProperty("respuestaPolizaDigitalCCM")]
        public string PolicyDigital { get; set; }
    }
}
