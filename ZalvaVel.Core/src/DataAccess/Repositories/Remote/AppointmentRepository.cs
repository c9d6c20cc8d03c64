/*
 * Wraps the remote appointment service: pending appointments, plans, available slots,
 * professionals, headquarters, creating and cancelling appointments, and the income-on-time check.
 * Each method fills one endpoint template with the caller's document type and number or other
 * identifiers, joins it to ProvisionalURLBase, and sends it through a RestConsumerJson built on
 * httpClientHandlerGeneric with a ManagerTrustHttpJsonResponse for the expected type. The pending,
 * plans, available, create and cancel calls add an api version header of 2, while the
 * headquarters, professionals and income-on-time calls send no extra headers.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class AppointmentRepository : BaseDefaultRepository, IAppointmentRepository
    {
        /// <summary>
        /// Pending lookups and appointment creation share this cita/{type}/{number} shape; GET
        /// reads and POST creates.
        /// </summary>
        const string pendingAppointmentsEndPoint = "cita/{0}/{1}";
        /// <summary>
        /// Six placeholders: document type, document number, service id, headquarter id, formatted
        /// date, and the hour as the first query value, so later filters must be appended with
        /// &amp; rather than ?.
        /// </summary>
        const string availableAppointmentsEndPoint = "cita/disponibles/{0}/{1}/{2}/{3}/{4}?horaCita={5}";
        const string createAppointmentEndPoint = "cita/{0}/{1}";
        const string cancelAppointmentEndPoint = "cita/";
        const string headquartersEndPoint = "ips-servicios/{0}/{1}/{2}";
        /// <summary>
        /// The fourth placeholder receives excludePriority already filled in, so type T, number N,
        /// application A and code 7 give ips-servicios/T/N/A?exclude=7.
        /// </summary>
        const string headquartersWithoutServiceEndPoint = "ips-servicios/{0}/{1}/{2}{3}";
        const string professionalsByServiceEndPoint = "profesional/consultar-disponibles";
        const string plansEndPoint = "cita/tiposCita/{0}/{1}";
        const string incomeOnTimeEndPoint = "cita/ingreso-a-tiempo/{0}/{1}/{2}";
        const string excludePriority = "?exclude={0}";

        public AppointmentRepository() : base(
            "apigw-appmovil/ohs-salud-agendamiento/")
        {
        }

        public PendingAppointmentListResponse PendingAppointmentsByPatient(string documentType, string documentNumber)
        {
            string apiVersion = "2";
            string endpoint = string.Format(CultureInfo.CurrentCulture, pendingAppointmentsEndPoint, documentType, documentNumber);
            string UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, PendingAppointmentListResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<PendingAppointmentListResponse>());
            var headers = new Dictionary<string, string>
            {
                {CommonConstants.ApiVersion, apiVersion}
            };
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, headers, true, true);
        }

        public IEnumerable<Plan> PlansByPatient(string documentType, string documentNumber)
        {
            string apiVersion = "2";
            // Plans are read from cita/tiposCita/{type}/{number} with the same version header as
            // the other appointment reads.
            string endpoint = string.Format(CultureInfo.CurrentCulture, plansEndPoint, documentType, documentNumber);
            string UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, IEnumerable<Plan>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<Plan>>());
            var headers = new Dictionary<string, string>
            {
                {CommonConstants.ApiVersion, apiVersion}
            };
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, headers, true, true);
        }

        public IEnumerable<AvailableAppointment> AvailableAppointments(AppointmentModel request, IDictionary<string, string> parameters)
        {
            string apiVersion = "2";
            // Each parameter with a non-empty value is appended as &key=value in dictionary order,
            // concatenated as given without encoding; a null or empty value is skipped. Example:
            // {a: "1", b: ""} adds only &a=1 after the horaCita value.
            string endpoint = GetAvailableAppointmentsbyProfessionalEndpoint(request);
            if (parameters.Any())
            {
                foreach (var param in parameters)
                {
                    var val = string.IsNullOrEmpty(param.Value) ? string.Empty : "&" + param.Key + "=" + param.Value;
                    endpoint += val;
                }
            }
            string UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, IEnumerable<AvailableAppointment>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<AvailableAppointment>>());
            var headers = new Dictionary<string, string>
            {
                {CommonConstants.ApiVersion, apiVersion}
            };
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, headers, true, true);
        }

        public AppointmentAnswerResponse CreateAppointment(NewAppointmentRequest request)
        {
            string apiVersion = "2";
            // The patient's document type and number form the path, and the whole request also
            // travels as the POST body.
            string endpoint = string.Format(CultureInfo.CurrentCulture, createAppointmentEndPoint, request.Patient.DocumentType, request.Patient.DocumentNumber);
            string UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<NewAppointmentRequest, AppointmentAnswerResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AppointmentAnswerResponse>());
            var headers = new Dictionary<string, string>
            {
                {CommonConstants.ApiVersion, apiVersion}
            };
            return restConsumer.ConsumeRestService(request, UrlCompleted, System.Net.Http.HttpMethod.Post, headers, true, true);
        }

        public AppointmentAnswerResponse CancelAppointment(CancelAppointmentRequest request)
        {
            string apiVersion = "2";
            // Cancellation targets the bare cita/ path, so the appointment is identified only
            // through the request body sent with DELETE.
            string UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, cancelAppointmentEndPoint);

            var restConsumer = new RestConsumerJson<CancelAppointmentRequest, AppointmentAnswerResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AppointmentAnswerResponse>());
            var headers = new Dictionary<string, string>
            {
                {CommonConstants.ApiVersion, apiVersion}
            };
            return restConsumer.ConsumeRestService(request, UrlCompleted, System.Net.Http.HttpMethod.Delete, headers, true, true);
        }

        public IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application)
        {
            // Builds ips-servicios/{type}/{number}/{application} with no query string, unlike the
            // overload below.
            var endpoint = string.Format(CultureInfo.CurrentCulture, headquartersEndPoint, documentType, documentNumber, application);
            var UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, List<Headquarter>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<Headquarter>>());
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, null, true, true);
        }

        public IList<Headquarter> ServicesByHeadquarter(string documentType, string documentNumber, string application, string code)
        {
            // The exclusion text is formatted first and placed into the fourth slot, so an empty
            // code still leaves a trailing ?exclude= on the path.
            var endpoint = string.Format(CultureInfo.CurrentCulture, headquartersWithoutServiceEndPoint, documentType, documentNumber, application, string.Format(excludePriority, code));
            var UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, List<Headquarter>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<Headquarter>>());
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, null, true, true);
        }

        public IList<Professional> ProfessionalsByFilter(AvailableProfessionalsRequest request)
        {
            // The filter travels in the POST body, so the URL is just the fixed endpoint.
            string professionalsEndPoint = urlHelper.BuildUrl(ProvisionalURLBase, professionalsByServiceEndPoint);

            var restConsumer = new RestConsumerJson<AvailableProfessionalsRequest, List<Professional>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<Professional>>());
            return restConsumer.ConsumeRestService(request, professionalsEndPoint, System.Net.Http.HttpMethod.Post, null, true, true);
        }

        public bool IncomeOnTime(string documentType, string documentNumber, string appointmentCode)
        {
            // The appointment code becomes the third path segment, and the bool result is whatever
            // the consumer parses from the response.
            var endpoint = string.Format(CultureInfo.CurrentCulture, incomeOnTimeEndPoint, documentType, documentNumber, appointmentCode);
            var UrlCompleted = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);

            var restConsumer = new RestConsumerJson<object, bool>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<bool>());
            return restConsumer.ConsumeRestService(null, UrlCompleted, System.Net.Http.HttpMethod.Get, null, true, true);
        }

        /// <summary>
        /// Fills the six slots of availableAppointmentsEndPoint from the model's member, service,
        /// headquarter and date; the same Date supplies both the date segment through
        /// CommonStrings.DateFormatyyyyMMdd and the horaCita value through
        /// CommonStrings.HourFormat, so it must carry the wanted time.
        /// </summary>
        private string GetAvailableAppointmentsbyProfessionalEndpoint(AppointmentModel request)
        {
            return string.Format(CultureInfo.CurrentCulture, availableAppointmentsEndPoint, request.Member.DocumentType, request.Member.DocumentNumber, request.Service.Id, request.Headquarter.Id, request.Date.ToString(CommonStrings.DateFormatyyyyMMdd), request.Date.ToString(CommonStrings.HourFormat));
        }
    }
}
