/*
 * Pending home-assistance services are fetched for a policy and certificate, with the inherited
 * assistanceArea set to "hogar" in the constructor so it fills the first slot of the endpoint.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Home assistance repository class.
    /// </summary>
    public class HomeAssistanceRepository : AssistanceRepository, IHomeAssistanceRepository
    {
        private const string pendingServicesEndPoint = @"pendiente/{0}/{1}/{2}";

        public HomeAssistanceRepository() {
            assistanceArea = "hogar";
        }

        public IList<NewExpedient> PendingAssistanceServicesHome(string policyNumber, string certifiedNumber)
        {
            // For policy "P1" and certificate "C2" the endpoint becomes "pendiente/hogar/P1/C2";
            // values are inserted without URL escaping.
            var endpoint = string.Format(CultureInfo.CurrentCulture, pendingServicesEndPoint, assistanceArea, policyNumber, certifiedNumber);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, endpoint);
            var consumerBuilder = new RestConsumerJson<string, List<NewExpedient>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<List<NewExpedient>>());
            // A GET with no body, so the string request type only fills the generic slot.
            return consumerBuilder.ConsumeRestService(null, url, HttpMethod.Get, null, true, true); 
        }
    }
}
