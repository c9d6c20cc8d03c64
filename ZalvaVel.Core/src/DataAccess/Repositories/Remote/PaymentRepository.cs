    /*
     * Sends pocket payment-method operations to the payment service. Each call takes or formats a
     * relative path, joins it to ProvisionalURLBase and runs one RestConsumerJson request. Card
     * enrolment and account association POST their DTO, and method removal sends its DTO in a
     * DELETE body. Listing and account disassociation send no body.
     */
    using System.Collections.Generic;
    using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
    using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
    using ZalvaVel.Core.Business.Visitors;
    using System.Net.Http;
    using ZalvaVel.Core.Business.Contracts.Repositories;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public class PaymentRepository: BaseDefaultRepository, IPaymentRepository
    {
        private const string deletePaymentMethodEndPoint = "bolsillo/eliminar-medio-pago"; 
        private const string fetchPaymentMethodsMovementsEndPoint = "bolsillo/movimientos-medios-pagos";
        private const string creditCardInscriptionPaymentEndPoint = "bolsillo/inscribir-tarjeta-credito";
        /// <summary>
        /// Association and disassociation share this path prefix. Association posts the DTO, while
        /// disassociation moves three of its fields into the path.
        /// </summary>
        private const string associatePaymentEndPoint = "medio-pago/asociar";
        private const string disassociatePaymentEndPoint = "medio-pago/asociar/cuenta/{0}/poliza/{1}/ramo/{2}";
        public PaymentRepository() : base("apigw-appmovil/ms-pago/"){}

        /// <summary>
        /// The DELETE carries the request DTO as its JSON body, because the endpoint path holds no
        /// identifiers.
        /// </summary>
        public IEnumerable<CreditCardDeleteResponse> DeletePaymentMethod(DeletePaymentMethodRequestDto request)
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, deletePaymentMethodEndPoint);
            var deleteCreditCardRestApi = new RestConsumerJson<object, IEnumerable<CreditCardDeleteResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CreditCardDeleteResponse>>());
            return deleteCreditCardRestApi.ConsumeRestService(request, fullUrl, HttpMethod.Delete);
        }

        /// <summary>
        /// Takes no arguments, so the URL is the same on every call and the request has no body.
        /// </summary>
        public  PaymentMethodResponse FetchPaymentMethods()
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, fetchPaymentMethodsMovementsEndPoint);
            var fetchPaymentMethodsRestApi = new RestConsumerJson<object, PaymentMethodResponse>(httpClientHandlerGeneric , new ManagerTrustHttpJsonResponse<PaymentMethodResponse>());
            return fetchPaymentMethodsRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public IEnumerable<CreditCardInscriptionResponse> CreditCardInscriptionPayment(CreditCardInscriptionRequest request)
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, creditCardInscriptionPaymentEndPoint);
            var creditCardInscriptionRestApi = new RestConsumerJson<object, IEnumerable<CreditCardInscriptionResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<CreditCardInscriptionResponse>>());
            return creditCardInscriptionRestApi.ConsumeRestService(request, fullUrl, HttpMethod.Post);
        }

        /// <summary>
        /// Reuses the AssociateAccountResponse type for the result, which DisassociateAccount
        /// returns as a list.
        /// </summary>
        public AssociateAccountResponse AssociateAccount(AssociateAccountRequest request)
        {
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, associatePaymentEndPoint);
            var fetchPaymentMethodsRestApi = new RestConsumerJson<object, AssociateAccountResponse>(httpClientHandlerGeneric , new ManagerTrustHttpJsonResponse<AssociateAccountResponse>());
            return fetchPaymentMethodsRestApi.ConsumeRestService(request, fullUrl, HttpMethod.Post);
        }

        public IEnumerable<AssociateAccountResponse> DisassociateAccount(AssociateAccountRequest request)
        {
            // Pointer, Policy and Ramo fill the path in that order, e.g. "123", "P1", "R" gives
            // medio-pago/asociar/cuenta/123/poliza/P1/ramo/R. A null field leaves an empty
            // segment.
            var url = string.Format(disassociatePaymentEndPoint, request.Pointer, request.Policy, request.Ramo);
            var fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, url);
            var deleteCreditCardRestApi = new RestConsumerJson<object, IEnumerable<AssociateAccountResponse>>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<IEnumerable<AssociateAccountResponse>>());
            // Unlike DeletePaymentMethod, the DTO itself is not sent. Only the three fields
            // formatted into the path reach the service.
            return deleteCreditCardRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Delete);
        }
    }
}
