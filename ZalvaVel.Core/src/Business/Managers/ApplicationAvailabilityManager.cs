/*
 * Reads the remote-config value stored under the "disable_app" key and deserializes it as JSON
 * into an availability model. Either the model or the thrown exception is wrapped in a
 * BaseResponse. The remote-config service is resolved once through the service locator in the
 * constructor and reused on every call.
 */
using Newtonsoft.Json;
using System;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Support;

namespace ZalvaVel.Core.Business.Managers
{
	/// <summary>
	/// Application Avialability Manager.
	/// </summary>
    public class ApplicationAvailabilityManager : BaseManager
    {
        IFirebaseRemoteConfig remoteConfig;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ZalvaVel.Core.Business.Managers.ApplicationAvailabilityManager"/> class.
		/// </summary>
		public ApplicationAvailabilityManager()
        {
            remoteConfig = ServiceLocator.Get<IFirebaseRemoteConfig>();
        }

        /// <summary>
        /// Fetchs the application aviability.
        /// </summary>
        /// <returns>The application aviability.</returns>
        public BaseResponse<ApplicationAviabilityModel> FetchApplicationAviability()
        {
            var response = new BaseResponse<ApplicationAviabilityModel>();

			const string remoteConfigDisableAppKey = "disable_app";
            var responseDisableApp = remoteConfig.RetrieveValueForKey(remoteConfigDisableAppKey);

			// Only the deserialization is inside the try, so an exception thrown by
			// RetrieveValueForKey itself reaches the caller instead of being stored in
			// response.Exception.
			try
			{
                var appAviabilityModel = JsonConvert.DeserializeObject<ApplicationAviabilityModel>(responseDisableApp);
                response.Exception = null;
                response.Data = appAviabilityModel;
				return response;
			}
			catch (Exception ex)
			{
                response.Exception = ex;
                response.Data = null;
				return response;
			}
        }

    }
}
