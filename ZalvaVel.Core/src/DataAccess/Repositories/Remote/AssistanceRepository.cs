/*
 * Exposes assistance-service operations as synchronous REST calls. Each method fills one relative
 * endpoint template with its arguments and joins it to ProvisionalURLBase through urlHelper. It
 * then sends the request through a new RestConsumerJson built on the shared
 * httpClientHandlerGeneric, with a response manager typed to the expected result. The abstract
 * class keeps two pieces of state: assistanceArea, which derived classes set and which scopes the
 * create and pending-services calls, and a factory used for the one local, non-network lookup of
 * assistance types.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Visitors;
using System.Net.Http;
using System.Globalization;
using ZalvaVel.Core.Business.Enumerations;
using System.Linq;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public abstract class AssistanceRepository : BaseDefaultRepository, IAssistanceRepository
    {
        /// <summary>
        /// Templates use composite-format placeholders that are filled in argument order, so
        /// expedientId "123" and reason "other" turn cancelServiceEndPoint into
        /// "asistencia/cancelar/123/other"; values are inserted as given.
        /// </summary>
        private const string cancelServiceEndPoint = "asistencia/cancelar/{0}/{1}";
        private const string serviceStatusEndPoint = "especialista/estado/{0}";
        private const string createServiceEndPoint = "asistencia/{0}";
        private const string serviceStatusByExpedientEndPoint = "asistencia/estado/{0}";
        private const string questionsHomeEndPoint = "pregunta/hogar/{0}";
        private const string questionsCarEndPoint = "pregunta/vehiculo/{0}/{1}";
        private const string expedientByIdEndPoint = "asistencia/consultar/{0}";
        private const string pendingServicesAutoEndPoint = "pendiente/{0}/{1}";
        /// <summary>
        /// Fills the first placeholder of createServiceEndPoint and pendingServicesAutoEndPoint.
        /// Only derived classes can assign it, and it is read at call time, so it must hold the
        /// intended area before either method runs.
        /// </summary>
        protected string assistanceArea;
        /// <summary>
        /// Created once in the constructor and queried by FetchAssistanceType on every call.
        /// </summary>
        private readonly AssistanceTypeFactory assistanceTypeFactory;

        protected AssistanceRepository()
            : base("apigw-appmovil/ohs-asistencia/")
        {
            assistanceTypeFactory = new AssistanceTypeFactory();
        }

        public IList<QuestionResponse> FetchQuestionsHome(AssistanceType assistanceType)
        {
            // The home variant needs only the type's Value, while FetchQuestionsCar also puts
            // Category in front of it in the path.
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, questionsHomeEndPoint, assistanceType.Value);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            // No body is sent (null below), so only the List<QuestionResponse> type argument
            // shapes what comes back.
            var consumerService = new RestConsumerJson<AssistanceRequestWrapper, List<QuestionResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<QuestionResponse>>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public IList<QuestionResponse> FetchQuestionsCar(AssistanceType assistanceType)
        {

            // Category comes before Value, so Category "A" and Value "7" give
            // "pregunta/vehiculo/A/7".
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, questionsCarEndPoint, assistanceType.Category, assistanceType.Value);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<AssistanceRequestWrapper, List<QuestionResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<QuestionResponse>>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public AssistanceServiceResponse CreateAssistanceService(AssistanceServiceRequest request)
        {
            // The area, not anything inside the request, selects the path; the request object
            // itself travels as the POST body.
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, createServiceEndPoint, assistanceArea);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<AssistanceServiceRequest, AssistanceServiceResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AssistanceServiceResponse>());

            return consumerService.ConsumeRestService(request, url, HttpMethod.Post, null, true, true);
        }

        public AssistanceStatusByIdResponse FetchAssistanceServiceStatus(string uuid)
        {
            // Status by uuid lives under asistencia/estado, whereas FetchSpecialistStatus queries
            // especialista/estado by expedient id; the two are separate resources.
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, serviceStatusByExpedientEndPoint, uuid);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<string, AssistanceStatusByIdResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AssistanceStatusByIdResponse>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public AssistanceServiceStatusResponse FetchSpecialistStatus(string expedientId)
        {
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, serviceStatusEndPoint, expedientId);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<string, AssistanceServiceStatusResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<AssistanceServiceStatusResponse>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public CancelAssistanceServiceResponse CancelAssistanceService(string expedientId, string reason)
        {
            // Both the expedient id and the free-text reason become path segments, and the call is
            // a PUT with no body.
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, cancelServiceEndPoint, expedientId, reason);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<string, CancelAssistanceServiceResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<CancelAssistanceServiceResponse>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Put, null, true, true);
        }

        public IList<NewExpedient> FetchExpedient(string expedientId)
        {
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, expedientByIdEndPoint, expedientId);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<string, List<NewExpedient>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<NewExpedient>>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }

        public AssistanceType FetchAssistanceType(QuestionType questionType) {
            // Purely local lookup. First throws InvalidOperationException when the factory yields
            // no type with this QuestionType, and returns the earliest one when several match;
            // AssistanceTypes() is called anew on each lookup.
            return assistanceTypeFactory.AssistanceTypes().First(x => x.Type == questionType);
        }

        public IList<NewExpedient> PendingAssistanceAutoServices(string parameterValue)
        {

            // The path is pendiente/{area}/{parameterValue}, so area "x" and value "1" give
            // "pendiente/x/1".
            var serviceEndpoint = string.Format(CultureInfo.CurrentCulture, pendingServicesAutoEndPoint, assistanceArea, parameterValue);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, serviceEndpoint);
            var consumerService = new RestConsumerJson<string, List<NewExpedient>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<NewExpedient>>());

            return consumerService.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);
        }
    }
}
