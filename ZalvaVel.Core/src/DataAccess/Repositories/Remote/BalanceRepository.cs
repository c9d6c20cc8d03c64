/*
 * Reads and changes the pocket balance through the remote payment service. Every method joins
 * ProvisionalURLBase with one endpoint constant. ProvisionalURLBase is the provisional base plus
 * the "apigw-appmovil/ms-pago/" root passed to the base constructor. Each method then builds a new
 * RestConsumerJson around httpClientHandlerGeneric and a ManagerTrustHttpJsonResponse of the
 * expected type, and returns what ConsumeRestService yields. The reads are GET calls with a null
 * body, and WithdrawBalance posts its request. The instance holds only what the base constructor
 * set, so the methods have no required call order.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class BalanceRepository : BaseDefaultRepository, IBalanceRepository
    {
        #region Attributes

        private const string fetchBalanceEndPoint = "bolsillo/disponible";

        /// <summary>
        /// FetchWithdrawsInProgress (GET) and WithdrawBalance (POST) both use this path, so only
        /// the HTTP method tells listing pending withdrawals apart from starting one, and changing
        /// this value affects both.
        /// </summary>
        private const string withdrawBalanceEndpoint = "bolsillo/desembolso";

        private const string balanceHistoryEndpoint = "bolsillo/historial";

        /// <summary>
        /// The trailing slash comes before the movement identifier that FetchHistoryDetail adds in
        /// a second BuildUrl call.
        /// </summary>
        private const string historyDetailEndpoint = "bolsillo/detalle-retiros/";

        #endregion
                                                 
        #region Constructors

        public BalanceRepository() : base("apigw-appmovil/ms-pago/")
        {
            
        }
        #endregion

        #region Implemented members

        public BalanceResponse FetchBalance()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, fetchBalanceEndPoint);

            // The first type argument is dynamic because the body passed is null; the second,
            // BalanceResponse, matches the type given to the response manager.
            var consumeRestService = new RestConsumerJson<dynamic, BalanceResponse>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<BalanceResponse>()).
            ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;

        }

        public IEnumerable<BalanceHistoryResponse> FetchBalanceHistory()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, balanceHistoryEndpoint);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<BalanceHistoryResponse>>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<IEnumerable<BalanceHistoryResponse>>()).
            ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;

        }

        public IEnumerable<WithdrawInProgressResponse> FetchWithdrawsInProgress()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, withdrawBalanceEndpoint);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<WithdrawInProgressResponse>>(httpClientHandlerGeneric,
                                                                                                                 new ManagerTrustHttpJsonResponse<IEnumerable<WithdrawInProgressResponse>>()).
                ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

        public bool WithdrawBalance(WithdrawBalanceRequest request) {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, withdrawBalanceEndpoint);

            // The request object is sent as the body, and the reply is read as a bool, the same
            // type the trust response manager is built for.
            var consumeRestService = new RestConsumerJson<WithdrawBalanceRequest, bool>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<bool>()).
            ConsumeRestService(request, url, HttpMethod.Post, null);

            return consumeRestService;

        }

        public IEnumerable<DetailHistoryResponse> FetchHistoryDetail(DetailHistoryRequest request)
        {
            string urlService = urlHelper.BuildUrl(ProvisionalURLBase, historyDetailEndpoint);
            // request.MovementIdentifier is read directly, so a null request throws
            // NullReferenceException before any network call is made.
            string url = urlHelper.BuildUrl(urlService, request.MovementIdentifier);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<DetailHistoryResponse>>
                                                         (httpClientHandlerGeneric,
                                                          new ManagerTrustHttpJsonResponse<IEnumerable<DetailHistoryResponse>>()).
                ConsumeRestService(null, url, HttpMethod.Get, null);
                                                                      return consumeRestService;

        }
        #endregion

    }
}
