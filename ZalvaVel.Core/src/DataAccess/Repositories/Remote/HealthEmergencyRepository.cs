/*
 * Sends a health emergency request as one POST to "boton-salud/crear-solicitud" under the
 * "apigw-appmovil/ohs-salud-agendamiento/" root. It joins ProvisionalURLBase and the endpoint, and
 * returns the deserialized HealthEmergencyResponse.
 */
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using System.Net.Http;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Health emergency repository.
    /// </summary>
    public class HealthEmergencyRepository : BaseDefaultRepository, IHealthEmergencyRepository
    {
        #region Attributes

        private const string emergencyHealthRequestEndPoint = "boton-salud/crear-solicitud";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvaVel.Core.DataAccess.Repositories.Remote.HealthEmergencyRepository"/> class.
        /// </summary>
        public HealthEmergencyRepository() : base("apigw-appmovil/ohs-salud-agendamiento/")
        {

        }

        #endregion

        #region IHealthEmergencyRepository Implementation

        /// <summary>
        /// Sends the health emergency.
        /// </summary>
        /// <returns>The health emergency.</returns>
        /// <param name="request">Request.</param>
        public HealthEmergencyResponse SendHealthEmergency(HealthEmergencyRequest request)
        {
            // A new URL and consumer are built on every call, and the repository keeps nothing
            // between sends.
            string url = urlHelper.BuildUrl(ProvisionalURLBase, emergencyHealthRequestEndPoint);

            // The request type argument is dynamic even though a HealthEmergencyRequest is passed
            // as the body. The second type argument and the response manager both fix the reply
            // type as HealthEmergencyResponse.
            var consumeRestService = new RestConsumerJson<dynamic, HealthEmergencyResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<HealthEmergencyResponse>()).
            ConsumeRestService(request, url, HttpMethod.Post, null);

            return consumeRestService;
        }

        #endregion
    }
}
