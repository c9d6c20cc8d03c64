/*
 * Reads bank, franchise and registered-account data, and registers a new payment method, under the
 * same "apigw-appmovil/ms-pago/" root the balance calls use. Each method builds its URL from
 * ProvisionalURLBase plus one endpoint constant. It wraps httpClientHandlerGeneric in a new
 * RestConsumerJson whose response manager matches the returned type, and returns the
 * ConsumeRestService result directly. The three fetches are GET calls with a null body, and
 * RegisterBankAccount is the only POST, sending the inscription request as its body.
 */
using System.Collections.Generic;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Contains methods to request interactions with the bankAccountsRepository
    /// </summary>
    public class BankAccountRepository : BaseDefaultRepository, IBankAccountRespository
    {
        #region Attributes

        private const string fetchBankAccountConfigurationEndpoint = "bolsillo/bancos";

        /// <summary>
        /// The plural "metodos-pagos" lists accounts already registered. registerAccountEnpoint's
        /// singular "metodo-pago" is where one account is posted. The two differ by only a few
        /// letters, so swapping them sends the call to the other resource.
        /// </summary>
        private const string fetchRegisteredAccountsEndpoint = "bolsillo/metodos-pagos";

        private const string registerAccountEnpoint = "bolsillo/metodo-pago";

        private const string franchisesEndpoint = "bolsillo/franquicias";
        #endregion

        #region Constructors

        public BankAccountRepository() : base("apigw-appmovil/ms-pago/")
        {

        }

        #endregion

        #region Implementations Members
        /// <summary>
        /// Calls the remote web service to get the banks accounts configuration
        /// </summary>
        public IEnumerable<BankAccountConfigurationResponse> FetchBankAccountConfiguration()
        {
            // The repository keeps no cache; every call builds a new URL and consumer and goes to
            // the network again.
            string url = urlHelper.BuildUrl(ProvisionalURLBase, fetchBankAccountConfigurationEndpoint);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<BankAccountConfigurationResponse>>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<IEnumerable<BankAccountConfigurationResponse>>()).
            ConsumeRestService(null, url, HttpMethod.Get, null);
            return consumeRestService;
        }

        public IEnumerable<Franchise> FetchFranchiseConfiguration()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, franchisesEndpoint);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<Franchise>>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<IEnumerable<Franchise>>()).
            ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

        public IEnumerable<RegisteredAccountResponse> FetchRegisteredAccounts()
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, fetchRegisteredAccountsEndpoint);

            var consumeRestService = new RestConsumerJson<dynamic, IEnumerable<RegisteredAccountResponse>>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<IEnumerable<RegisteredAccountResponse>>()).
            ConsumeRestService(null, url, HttpMethod.Get, null);

            return consumeRestService;
        }

        /// <summary>
        /// The result is a sequence because the reply is deserialized into
        /// IEnumerable&lt;RegisterBankAccountResponse&gt;. The inscription object serves as both
        /// the request type argument and the POST body.
        /// </summary>
        public IEnumerable<RegisterBankAccountResponse> RegisterBankAccount(BankAccountInscriptionRequest bankAccount)
        {
            string url = urlHelper.BuildUrl(ProvisionalURLBase, registerAccountEnpoint);

            var consumeRestService = new RestConsumerJson<BankAccountInscriptionRequest, IEnumerable<RegisterBankAccountResponse>>(httpClientHandlerGeneric,
            new ManagerTrustHttpJsonResponse<IEnumerable<RegisterBankAccountResponse>>()).
            ConsumeRestService(bankAccount, url, HttpMethod.Post, null);

            return consumeRestService;
        }


        #endregion 
    }
}
