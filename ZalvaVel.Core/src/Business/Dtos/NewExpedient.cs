/*
 * One assistance record as listed in AssistanceItemResponse.Records: the assistance and service,
 * the insured and risk, service and destination locations, the assigned technician and resource,
 * device id, request, appointment and arrival dates, and the service status code.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos
{
    public class NewExpedient
    {
        [JsonProperty("nmAsistencia")]
        public string AssistanceId { get; set; }

	    [JsonProperty("dsRiesgo")]
        public string Plate { get; set; }

        [JsonProperty("dniAsegurado")]
        public string InsuredId { get; set; }

        [JsonProperty("dsNombreAsegurado")]
        public string InsuredName { get; set; }

        [JsonProperty("cdServicio")]
        public string ServiceId { get; set; }

        [JsonProperty("dsServicio")]
        public string ServiceName { get; set; }

        [JsonProperty("cdMunicipioServicio")]
        public string CityId { get; set; }

        [JsonProperty("dsMunicipioServicio")]
        public string CityName { get; set; }

        [JsonProperty("dsDireccionServicio")]
        public string ServiceAddress { get; set; }

        [JsonProperty("dsDetalleDireccionServicio")]
        public string ServiceAddressDetail { get; set; }

        /// <summary>
        /// Service-point coordinates are doubles: a missing key reads as 0, and a JSON null makes
        /// Json.NET throw because double is not nullable.
        /// </summary>
        [JsonProperty("nmCoordenadaXServicio")]
        public double XCoordinate { get; set; }

        [JsonProperty("nmCoordenadaYServicio")]
        public double YCoordinate { get; set; }

        [JsonProperty("nmCoordenadaZServicio")]
        public double ZCoordinate { get; set; }

        [JsonProperty("cdMunicipioDestino")]
        public string DestinationCityId { get; set; }

        [JsonProperty("dsMunicipioDestino")]
        public string DestinationCityName { get; set; }

        [JsonProperty("dsDireccionDestino")]
        public string DestinationAddress { get; set; }

        [JsonProperty("dsDetalleDireccionDestino")]
        public string DestinationAddressDetail { get; set; }

        /// <summary>
        /// Destination coordinates stay strings instead, so a missing value reads as null and the
        /// text is kept exactly as sent.
        /// </summary>
        [JsonProperty("nmCoordenadaXDestino")]
        public string DestinationXCoordinate { get; set; }

        [JsonProperty("nmCoordenadaYDestino")]
        public string DestinationYCoordinate { get; set; }

        [JsonProperty("nmCoordenadaZDestino")]
        public string DestinationZCoordinate { get; set; }

        [JsonProperty("nombreTecnico")]
        public string
 TechnicalName { get; set; }

        [JsonProperty("cdClienteAppMovil")]
        public string DeviceID { get; set; }

        /// <summary>
        /// All dates are strings and are not parsed here, so their format is whatever the JSON
        /// carries.
        /// </summary>
        [JsonProperty("feSolicitud")]
        public string DateRequest { get; set; }

        [JsonProperty("feCita")]
        public string DateAppointment { get; set; }

        [JsonProperty("feEstimadaDeLlegada")]
        public string EstimateDateArrived { get; set; }

        [JsonProperty("cdRecurso")]
        public string Resource { get; set; }

        /// <summary>
        /// Status is the service state code as text, while AssistanceServiceStatusResponse carries
        /// its state as an int.
        /// </summary>
        [JsonProperty("cdEstadoServicio")]
        public string Status { get; set; }
    }
}
