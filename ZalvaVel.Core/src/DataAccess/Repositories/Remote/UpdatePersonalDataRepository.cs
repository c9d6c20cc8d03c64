/*
 * Reads and replaces the signed-in person's data in the client service. Both calls build the same
 * persona/{id} URL from the account id of the profile cached in the authentication store. The read
 * is a GET and the update sends the whole PersonalData object in a PUT. An authentication store
 * with a cached profile must exist before the constructor and the calls run.
 */
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Reads and updates the signed-in person's personal data.
    /// </summary>
    public class UpdatePersonalDataRepository: BaseDefaultRepository, IUpdatePersonalDataRepository
    {
        /// <summary>
        /// The person id in the path is the signed-in profile's account id.
        /// </summary>
        const string updatePersonalDataEndPoint = "persona/{0}";

        /// <summary>
        /// Resolved once in the constructor. CachedProfile is still read on every call, so a
        /// profile change between calls is picked up.
        /// </summary>
        private readonly IAuthenticationStore authenticationStore;

        public UpdatePersonalDataRepository()
            : base("apigw-appmovil/ms-cliente/")
        {
            // The locator must already have IAuthenticationStore registered when this repository
            // is created.
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>();
        }

        public PersonalData GetPersonalData()
        {
            // fullUrl is not a local, so the built URL stays on the instance after the call. A
            // null CachedProfile fails here before any request is sent.
            fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, string.Format(updatePersonalDataEndPoint, authenticationStore.CachedProfile.GetAccountId()));
            var updatePersonalDataRestApi = new RestConsumerJson<object, PersonalData>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<PersonalData>());
            return updatePersonalDataRestApi.ConsumeRestService(null, fullUrl, HttpMethod.Get);
        }

        public bool UpdatePersonalData(PersonalData personalData)
        {
            fullUrl = urlHelper.BuildUrl(ProvisionalURLBase, string.Format(updatePersonalDataEndPoint, authenticationStore.CachedProfile.GetAccountId()));
            var updatePersonalDataRestApi = new RestConsumerJson<object, bool>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<bool>());
            // The whole PersonalData object is the PUT body, and the service's reply is read as a
            // bool.
            return updatePersonalDataRestApi.ConsumeRestService(personalData, fullUrl, HttpMethod.Put);
        }
    }
}
