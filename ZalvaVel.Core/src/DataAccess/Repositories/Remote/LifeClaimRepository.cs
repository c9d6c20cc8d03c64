/*
 * Reads life-insurance claims and their payment orders from the gateway path passed to the base
 * constructor. Both methods join an endpoint to ProvisionalURLBase and issue a bodiless GET
 * through RestConsumerJson with httpClientHandlerGeneric and a ManagerTrustHttpJsonResponse,
 * returning the deserialized result.
 */
using System.Globalization;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LifeClaimService;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Life claim repository class controller
    /// </summary>
    public class LifeClaimRepository : BaseDefaultRepository, ILifeClaimRepository
    {
        /// <summary>
        /// The claims path takes no parameters; the payment-orders path takes one expedient
        /// identifier.
        /// </summary>
        private const string claimsEndPoint = @"reclamo/consultar-todos";		private const string paymentOrdersEndPoint = @"orden-pago/consultar/{0}";


        public LifeClaimRepository() : base("apigw-appmovil/ohs-vida/") { }

        /// <summary>
        /// Fetchs the claims.
        /// </summary>
        /// <returns>The claims.</returns>
        public LifeClaimListResponse FetchClaims()
        {
            // The full list comes back from one fixed path.
            var url = urlHelper.BuildUrl(ProvisionalURLBase, claimsEndPoint);
            var restConsumer = new RestConsumerJson<object, LifeClaimListResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<LifeClaimListResponse>());
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);

            return response;
        }		

        /// <summary>
        /// Fetchs the payment orders.
        /// </summary>
        /// <returns>The payment orders.</returns>
        /// <param name="expedient">Expedient.</param>
        public LifeClaimPaymentOrderContainer FetchPaymentOrders(string expedient)
        {
            // For expedient "E-10" the endpoint becomes "orden-pago/consultar/E-10"; the value is
            // not URL escaped.
            var endPoint = string.Format(CultureInfo.CurrentCulture, paymentOrdersEndPoint, expedient);
            var url = urlHelper.BuildUrl(ProvisionalURLBase, endPoint);
            var restConsumer = new RestConsumerJson<object, LifeClaimPaymentOrderContainer>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<LifeClaimPaymentOrderContainer>());
            var response = restConsumer.ConsumeRestService(null, url, HttpMethod.Get, null, true, true);

            return response;
        }
    }
}
