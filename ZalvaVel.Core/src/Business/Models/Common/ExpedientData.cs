/*
 * Flat view of one assistance case. The plate, service and status are stored as id-name pairs.
 * Origin and destination each have a city, address, detail and coordinates. The class also holds
 * the assigned technician, the request and appointment times as text, and display image data.
 */
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Models.Common
{
    public class ExpedientData
    {
        public string AssistanceId { get; set; }
        public string Plate { get; set; }
        public string ServiceId { get; set; }
        public string ServiceName { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        public string OriginCityId { get; set; }
        public string OriginCityName { get; set; }
        public string OriginAddress { get; set; }
        public string OriginAddressDetail { get; set; }
        /// <summary>
        /// Coordinates are non-nullable doubles, so an unset point reads as 0,0 rather than as
        /// missing.
        /// </summary>
        public double OriginLongitude { get; set; }
        public double OriginLatitude { get; set; }
        public string DestinationCityId { get; set; }
        public string DestinationCityName { get; set; }
        public string DestinationAddress { get; set; }
        public string DestinationAddressDetail { get; set; }
        public double DestinationLongitude { get; set; }
        public double DestinationLatitude { get; set; }
        public string TechnicalName { get; set; }
        public string DateRequest { get; set; }
        public string DateAppointment { get; set; }
        public string DateAppointmentMessage { get; set; }
        public string EstimateDateArrived { get; set; }
        public string Resource { get; set; }
        public string Image { get; set; }
        public string ImageHexColor { get; set; }
        /// <summary>
        /// The type is stored twice, as raw text here and as EnumAssistanceType below, and nothing
        /// in this class keeps the two in step.
        /// </summary>
        public string AssistanceType { get; set; }
        public EnumAssistanceType EnumAssistanceType { get; set; }
    }
}
