using System;

using ZalvaVel.Core.Business.Contracts.Platform;

using ZalvaVel.Core.Business.Helpers;

using ZalvaVel.Core.Business.Dtos.Base;

using ZalvaVel.Core.Business.Models.AppUpdate;

using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Managers
{
	/// <summary>
	/// App version manager.
	/// </summary>
	public class AppVersionManager : BaseManager
	{
		readonly IFirebaseRemoteConfig remoteConfig;

        /// <summary>
        /// One response instance is shared and overwritten on each call, so earlier results change
        /// and concurrent calls interfere.
        /// </summary>
        BaseResponse<AppUpdateModel> response;

		readonly CompareVersionHelper compareVersionHelper;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ZalvaVel.Core.Business.Managers.AppVersionManager"/> class.
		/// </summary>
		public AppVersionManager()
		{
            remoteConfig = ServiceLocator.Get<IFirebaseRemoteConfig>();
            response = new BaseResponse<AppUpdateModel>();
			compareVersionHelper = new CompareVersionHelper();
		}

		/// <summary>
		/// Determines whether this instance is update required.
		/// </summary>
        /// <param name="remoteConfigOSID">Remote configuration operating system unique identifier.</param>
        /// <returns>The update required.</returns>
        public BaseResponse<AppUpdateModel> IsUpdateRequired(string remoteConfigOSID)
		{
            RetrieveRemoteConfigMinimumVersion(remoteConfigOSID);
			return response;
		}
		///<summary>
		/// Retrieves the remote config minimum version.
		///</summary>
        ///<param name="remoteConfigOSID">Remote configuration operating system unique identifier.</param>
		void RetrieveRemoteConfigMinimumVersion(string remoteConfigOSID)
		{
			// Sits outside the try, so a failure reading the remote config throws to the caller
			// instead of filling response.Exception.
			var appUpdateModelResult = remoteConfig.RetrieveValueForKey(remoteConfigOSID);
			try
			{
				var appUpdateModel = JsonConvert.DeserializeObject<AppUpdateModel>(appUpdateModelResult);
				var isUserMustUpdate = ValidateIfUserMustUpdate(appUpdateModel);
				response.Data = isUserMustUpdate;
				response.Exception = null;
			}
			catch (Exception ex)
			{
				response.Data = null;
				response.Exception = ex;
			}
		}
		///<summary>
		/// Validates the If User must update.
		///</summary>
		AppUpdateModel ValidateIfUserMustUpdate(AppUpdateModel appUpdateModel)
		{
			// A negative result means the installed version is below the remote minimum. An equal
			// or higher version clears MustUpdate.
			var compareAppVersions = compareVersionHelper.CompareVersions(PlatformService.AppVersion,
																		  appUpdateModel.MinimumVersion);

			if (compareAppVersions < 0)
			{
				appUpdateModel.MustUpdate = true;
			}
			else 
			{
				appUpdateModel.MustUpdate = false;
			}
			return appUpdateModel;
		}

	}
}
