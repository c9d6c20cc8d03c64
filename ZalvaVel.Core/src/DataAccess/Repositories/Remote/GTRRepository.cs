using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Gestor técnico de ransformación repository.
    /// The repository is from type Remote because it call the API services for get the information and return the information.
    /// </summary>
    public class GTRRepository : BaseDefaultRepository, IGTRRepository
    {
        /// <summary>
        /// Relative to the plan-recompensa base given to the base constructor; BuildUrl joins it
        /// with ProvisionalURLBase.
        /// </summary>
        private const string fitnessActivitiesEndPoint = @"reportar/actividades";
        private const string credentialsValdiateEndPoint = @"validar-credenciales/{0}/{1}";

        /// <summary>
        /// Every endpoint in this repository resolves under this health rewards path prefix.
        /// </summary>
        public GTRRepository() : base(@"apigw-appmovil/ohs-salud/plan-recompensa/") { }

        public GTRFitnessResponse SendFitnessActivities(FitnessModel request)
        {
            // fullUrl is an inherited field, so each call overwrites the value left by the
            // previous one.
            fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, fitnessActivitiesEndPoint);
            var consumerBuilder = new RestConsumerJson<FitnessModel, GTRFitnessResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<GTRFitnessResponse>());
            var response = consumerBuilder.ConsumeRestService(request, fullUrl, HttpMethod.Post, null, true, true);
            return response;
        }

        /// <summary>
        /// Sends the type and document for validate the result.
        /// </summary>
        /// <returns>The health pilot.</returns>
        /// <param name="documentType">Document type.</param>
        /// <param name="documentNumber">Document number.</param>
        public GTRResponse VerifyHealthPilot(string documentType, string documentNumber)
        {
            // Both values are inserted into the path unescaped, so a separator character in either
            // one changes the route.
            var endPoint = string.Format(credentialsValdiateEndPoint, documentType, documentNumber);
            fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, endPoint);
            var consumerBuilder = new RestConsumerJson<object, GTRResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<GTRResponse>());
            // GET with no body; the response goes through the trust manager instead of the plain
            // handler.
            var response = consumerBuilder.ConsumeRestService(null, fullUrl, HttpMethod.Get, null, true, true);
            return response;
        }

    }
}
