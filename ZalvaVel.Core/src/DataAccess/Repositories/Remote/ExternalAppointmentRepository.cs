/*
 * Wraps the external appointment service behind four calls: create an appointment, list city
 * specialities, list open slots and list specialists. Each method fills an endpoint constant with
 * its arguments and joins it to ProvisionalURLBase through urlHelper.BuildUrl. It then runs one
 * request through a RestConsumerJson built for that call. The consumers share only
 * httpClientHandlerGeneric and urlHelper, which this class does not declare. Only the create call
 * sends a body, and the lookups are GETs that carry all input in the path or query string.
 */
using System.Net.Http;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Resources;
using System.Globalization;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class ExternalAppointmentRepository: BaseDefaultRepository, IExternalAppointmentRepository
    {
        /// <summary>
        /// Has no placeholders, so nothing about the appointment is in the URL and the whole
        /// request object travels as the body.
        /// </summary>
        const string createExternalAppointmentEndPoint = "cita-externa";
        const string citySpecialitiesEndPoint = "ciudad-especialidad/{0}/{1}/{2}/{3}";
        /// <summary>
        /// Six placeholders: four path segments and then the professional's document type and
        /// number as query values.
        /// </summary>
        const string externalAvailabilityEndPoint = "cita-externa/disponibles/{0}/{1}/{2}/{3}?tipoDocumentoProfesional={4}&numeroDocumentoProfesional={5}";
        const string externalAvailabilityWithoutProfessionalEndPoint = "cita-externa/disponibles/{0}/{1}/{2}/{3}";
        /// <summary>
        /// Seven placeholders: the first five fill path segments in order, and the city and
        /// specialty codes go in the query string.
        /// </summary>
        const string specialistsEndPoint = "especialista/{0}/{1}/{2}/{3}/{4}?codigoCiudad={5}&codigoEspecialidad={6}";

        /// <summary>
        /// Gives the service prefix to the base class, so every endpoint constant below stays a
        /// relative path.
        /// </summary>
        public ExternalAppointmentRepository() : base("apigw-appmovil/ohs-salud-agendamiento/")
        {

        }
        public ExternalAppointmentResponse CreateExternalAppointment(ExternalAppointmentRequest externalAppointmentRequest)
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, createExternalAppointmentEndPoint);
            var availableExternalAppointmentRestApi = new RestConsumerJson<object, ExternalAppointmentResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<ExternalAppointmentResponse>());
            // The request DTO is the POST body, and the response is read as a single
            // ExternalAppointmentResponse.
            return availableExternalAppointmentRestApi.ConsumeRestService(externalAppointmentRequest, fullUrl, HttpMethod.Post);
        }

        public IEnumerable<CitySpecialitiesResponse> FetchCitySpecialities(string documentType, string documentNumber, string ramo, string contractNumnber)
        {
            // String arguments come out the same in any culture, e.g. ("CC", "123", "R1", "9")
            // gives ciudad-especialidad/CC/123/R1/9. A null argument becomes an empty segment, so
            // the path shows "//".
            var url = string.Format(CultureInfo.CurrentCulture, citySpecialitiesEndPoint, documentType, documentNumber, ramo, contractNumnber);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var citySpecialitiestRestApi = new RestConsumerJson<object, IEnumerable<CitySpecialitiesResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CitySpecialitiesResponse>>());
            return citySpecialitiestRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<ExternalAvailabilityResponse> FetchExternalAvailability(
            string ramo, string cityName, string specialtyName, string date, string professionalDocumentType,
            string professionalDocumentNumber)
        {
            string url;
            // Both professional values must be non-null to pick the filtered URL. If only one is
            // given, both are dropped and the unfiltered path is used. An empty string is not
            // null, so ("", "") still adds the query with empty values.
            if (professionalDocumentType != null && professionalDocumentNumber != null)
            {
                url = string.Format(
                    CultureInfo.CurrentCulture,
                    externalAvailabilityEndPoint,
                    ramo, cityName, specialtyName, date, professionalDocumentType, professionalDocumentNumber);
            }
            else
            {
                url = string.Format(
                    CultureInfo.CurrentCulture,
                    externalAvailabilityWithoutProfessionalEndPoint,
                    ramo, cityName, specialtyName, date);
            }

            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var availableExternalAppointmentRestApi
                = new RestConsumerJson<object, IEnumerable<ExternalAvailabilityResponse>>(
                    httpClientHandlerGeneric,
                    new ManagerTrustHttpJsonResponse<IEnumerable<ExternalAvailabilityResponse>>());
            // No body is sent, and the response is read as a list of availability entries.
            return availableExternalAppointmentRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<ExternalProfessional> FetchSpecialists(string documentType, string documentNumber, string ramo, string contractNumnber, string planName, string cityCode, string specialtyCode)
        {
            // E.g. ("CC", "1", "R", "9", "P", "11", "22") gives
            // especialista/CC/1/R/9/P?codigoCiudad=11&codigoEspecialidad=22.
            var url = string.Format(CultureInfo.CurrentCulture, specialistsEndPoint, documentType, documentNumber, ramo, contractNumnber, planName, cityCode, specialtyCode);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var specialistsRestApi = new RestConsumerJson<object, IEnumerable<ExternalProfessional>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<ExternalProfessional>>());
            return specialistsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }
    }
}
