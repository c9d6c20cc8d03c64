using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Dtos
{    
    /// <summary>
    /// Holder para solicitud de hitorial de asistencias
    /// </summary>
    public class LicensePlateResponse
    {

        /// <summary>
        /// Código de ciudad del servicio
        /// </summary>
        [JsonProperty("codigoCiudadServicio")]
        public string CityId { get; set; }

        /// <summary>
        /// Código de departamento del servicio
        /// </summary>
        [JsonProperty("codigoDepartamentoServicio")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// Código de estado
        /// </summary>
        [JsonProperty("codigoEstado")]
        public string Status { get; set; }

        /// <summary>
        /// Código de país 
        /// </summary>
        [JsonProperty("codigoPaisServicio")]
        public string CountryId { get; set; }

        /// <summary>
        /// Código de ramo
        /// </summary>
        [JsonProperty("codigoRamo")]
        public string Ramo { get; set; }

        /// <summary>
        /// Código de servicio
        /// </summary>
        [JsonProperty("codigoServicio")]
        public string ServiceId { get; set; }

        /// <summary>
        /// Código del tipo de documento del asegurado
        /// </summary>
        [JsonProperty("codigoTipoIdentificacionAsegurado")]
        public string InsuredDocumentType { get; set; }

        /// <summary>
        /// Código del tipo de documento del solicitante
        /// </summary>
        [JsonProperty("codigoTipoIdentificacionSolicitante")]
        public string RequestDocumentType { get; set; }

        /// <summary>
        /// Descripción de ciudad de servicio
        /// </summary>
        [JsonProperty("descripcionCiudadServicio")]
        public string CityDescription { get; set; }

        /// <summary>
        /// Descripción de departamento de servicio
        /// </summary>
        [JsonProperty("descripcionDepartamentoServicio")]
        public string DepartmentDescription { get; set; }

        /// <summary>
        /// Descripción de estado
        /// </summary>
        [JsonProperty("descripcionEstado")]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Descripción de país de servicio
        /// </summary>
        [JsonProperty("descripcionPaisServicio")]
        public string CountryDescription { get; set; }

        /// <summary>
        /// Descripción de proveedor
        /// </summary>
        [JsonProperty("descripcionProveedor")]
        public string ProviderDescription { get; set; }

        /// <summary>
        /// Descripción de ramo
        /// </summary>
        [JsonProperty("descripcionRamo")]
        public string RamoDescription { get; set; }

        /// <summary>
        /// Descripción de riesgo
        /// </summary>
        [JsonProperty("descripcionRiesgo")]
        public string Plate { get; set; }

        /// <summary>
        ///  Descripción del servicio
        /// </summary>
        [JsonProperty("descripcionServicio")]
        public string ServiceDescription { get; set; }

        /// <summary>
        /// Descripcion del tipo de asistencia
        /// </summary>
        [JsonProperty("descripcionTipoAsistencia")]
        public string AssistanceTypeDescription { get; set; }

        /// <summary>
        /// Fecha del servicio
        /// </summary>
        [JsonProperty("fechaServicio")]
        public string ServiceDate { get; set; }

        /// <summary>
        /// Hora del servicio
        /// </summary>
        [JsonProperty("horaServicio")]
        public string ServiceHour { get; set; }

        /// <summary>
        /// Nombre completo del asegurado
        /// </summary>
        [JsonProperty("nombreCompletoAsegurado")]
        public string InsuredName { get; set; }

        /// <summary>
        /// Nombre completo del solicitante
        /// </summary>
        [JsonProperty("nombreCompletoSolicitante")]
        public string RequestName { get; set; }

        /// <summary>
        /// Número de expediente
        /// </summary>
        [JsonProperty("numeroExpediente")]
        public string ExpedientId { get; set; }

        /// <summary>
        /// Número de identificación del asegurado
        /// </summary>
        [JsonProperty("numeroIdentificacionAsegurado")]
        public string InsuredDocumentNumber { get; set; }

        /// <summary>
        /// Número documento identificación del solicitante
        /// </summary>
        [JsonProperty("numeroIdentificacionSolicitante")]
        public string RequestDocumentNumber { get; set; }

        /// <summary>
        /// Número de la póliza
        /// </summary>
        [JsonProperty("numeroPoliza")]
        public object PolicyId { get; set; }

    }        

}
