/*
 * Remote booking with external providers through searches that narrow step by step. City
 * specialities need a contract, specialists add a plan, city code and specialty code, and
 * availability targets one professional on a date. Availability takes city and specialty names
 * rather than the codes used by the specialist search. CreateExternalAppointment books the result.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IExternalAppointmentRepository
    {
        ExternalAppointmentResponse CreateExternalAppointment(ExternalAppointmentRequest externalAppointmentRequest);
        IEnumerable<CitySpecialitiesResponse> FetchCitySpecialities(
            string documentType,
            string documentNumber,
            string ramo,
            string contractNumnber);

        IEnumerable<ExternalProfessional> FetchSpecialists(
            string documentType,
            string documentNumber,
            string ramo,
            string contractNumber,
            string planName,
            string cityCode,
            string specialtyCode);

        IEnumerable<ExternalAvailabilityResponse> FetchExternalAvailability(
            string ramo,
            string cityName,
            string specialtyName,
            string date,
            string professionalDocumentType,
            string professionalDocumentNumber);
    }
}
