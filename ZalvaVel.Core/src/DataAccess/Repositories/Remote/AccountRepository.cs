/*
 * Calls remote account endpoints for device registration, password change and user information.
 * Each method joins a base URL and an endpoint path, builds a RestConsumerJson typed to its
 * request and response, and returns what ConsumeRestService yields. Registration uses the base
 * passed to the constructor and httpClientHandler; the other two use ProvisionalUrlBaseMigration,
 * httpClientHandlerGeneric and a ManagerTrustHttpJsonResponse.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.Business.Dtos.AccountService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
	public class AccountRepository : BaseDefaultRepository, IAccountRepository
	{
		const string registerDeviceEndPoint = "account/device";

		public AccountRepository() : base("api/users/v4.1/") { }

		public RegisterDeviceResponse RegisterDevice(RegisterDeviceRequest request)
		{
			// fullUrl is a shared member that ChangePassword also writes, so each call sets it
			// just before use.
			fullUrl = urlHelper.BuildUrl(UrlBase, registerDeviceEndPoint);

			var restConsumer = new RestConsumerJson<RegisterDeviceRequest, RegisterDeviceResponse>(httpClientHandler);
			// The last flag is false here, whereas the other two calls in this class pass true.
			return restConsumer.ConsumeRestService(request, fullUrl, HttpMethod.Post, null, true, false);
		}

		const string accountPasswordEndPoint = "apigw-appmovil/ms-cliente/usuario/cambiar-contrasena";
		public ChangePasswordResponse ChangePassword(ChangePasswordRequest changePasswordRequest){
			fullUrl = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, accountPasswordEndPoint);

			var restConsumer = new RestConsumerJson<ChangePasswordRequest, ChangePasswordResponse>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<ChangePasswordResponse>());
			return restConsumer.ConsumeRestService(changePasswordRequest, fullUrl, HttpMethod.Put, null, true, true);
		}

        const string userInfoEndPoint = "apigw-appmovil/ms-cliente/usuario/informacion";

        public SalesforceDto FetchUserInfo(string userId, string accesToken)
        {
            var newFullUrl = urlHelper.BuildUrl(ProvisionalUrlBaseMigration, userInfoEndPoint);
            var restConsumer = new RestConsumerJson<object, SalesforceDto>(httpClientHandlerGeneric, new ManagerTrustHttpJsonResponse<SalesforceDto>());
            // The access token is sent as a Bearer Authorization header; the URL is kept in a
            // local, so fullUrl is left untouched.
            var headers = new Dictionary<string, string> {{CommonConstants.Authorization, $"{CommonConstants.Bearer} {accesToken}"}};
            return restConsumer.ConsumeRestService(null, newFullUrl, HttpMethod.Get, headers, true, true);
        }
	}
}
