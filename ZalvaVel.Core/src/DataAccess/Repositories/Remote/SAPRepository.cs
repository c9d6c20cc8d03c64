/*
 * Runs payments under the "apigw-appmovil/ms-pago/" root: Pay starts a payment,
 * FetchTransactionStatus queries one, and PaymentHistory lists past ones. All three POST their
 * request object as the body, including the two that only read. Each returns what
 * ConsumeRestService yields from a new RestConsumerJson over httpClientHandlerGeneric, with a
 * trust response manager of the matching type.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class SAPRepository : BaseDefaultRepository, ISAPRepository
    {
        #region Attributes

        private const string payEndPoint = "pago/pago";

        private const string transactionStatusEndPoint = "pago/consultar-estado-pago";

        /// <summary>
        /// Unlike its neighbours this name lacks the EndPoint suffix, but it is the path that
        /// PaymentHistory joins.
        /// </summary>
        private const string paymentHistory = "pago/historial";

        #endregion

        #region Constructors

        public SAPRepository() : base("apigw-appmovil/ms-pago/")
        {
        }

        #endregion

        #region ISAPRepository implementation

        /// <summary>
        /// Pay the specified request.
        /// </summary>
        /// <param name="request">Request.</param>
        public PaymentResponse Pay(PaymentRequest request)
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, payEndPoint);

            var consumeRestService = new RestConsumerJson<PaymentRequest, PaymentResponse>(httpClientHandlerGeneric,
                new ManagerTrustHttpJsonResponse<PaymentResponse>()).
                ConsumeRestService(request, url, HttpMethod.Post, null);

            return consumeRestService;
        }

        /// <summary>
        /// Fetchs the transaction status.
        /// </summary>
        /// <returns>The transaction status.</returns>
        /// <param name="request">Request.</param>
        public PaymentTransactionResponse FetchTransactionStatus(PaymentTransactionRequest request)
        {
            // The status is queried with POST rather than GET, so the request object travels in
            // the body, not in the URL.
            string url = urlHelper.BuildUrl(ProvisionalURLBase, transactionStatusEndPoint);

            var consumeRestService = new RestConsumerJson<PaymentTransactionRequest, PaymentTransactionResponse>(httpClientHandlerGeneric,
                new ManagerTrustHttpJsonResponse<PaymentTransactionResponse>()).
                ConsumeRestService(request, url, HttpMethod.Post, null);

            return consumeRestService;
        }

        /// <summary>
        /// Fetchs the payment history.
        /// </summary>
        /// <returns>The payment history.</returns>
        /// <param name="request">Request.</param>
        public IList<PaymentTransactionResponse> PaymentHistory(PaymentHistoryRequest request)
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, paymentHistory);

            // The reply is deserialized into a concrete List<PaymentTransactionResponse> and
            // returned as the declared IList. Each entry has the same type that
            // FetchTransactionStatus returns for a single transaction.
            var consumeRestService = new RestConsumerJson<PaymentHistoryRequest, List<PaymentTransactionResponse>>(httpClientHandlerGeneric,
                new ManagerTrustHttpJsonResponse<List<PaymentTransactionResponse>>()).
                ConsumeRestService(request, url, HttpMethod.Post, null);

            return consumeRestService;
        }

        #endregion
    }
}
