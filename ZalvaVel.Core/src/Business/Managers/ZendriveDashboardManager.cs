/*
 * Fetches the current month's driving dashboard, from the first day of the month to today, and
 * returns it only if it reports at least one trip. A null response, a zero trip count and any
 * exception all become the same NoDataException, with a message chosen by platform. The original
 * error is not passed on. The repository is resolved once through the service locator in the
 * constructor.
 */
using System;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
	/// <summary>
	/// Zendrive dashboard manager.
	/// </summary>
    public class ZendriveDashboardManager : BaseManager
    {
		const int zero = 0;
		readonly IZendriveDashboardRepository zendriveDashboardRepository;
		readonly ZendriveHelper zendriveHelper;
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ZalvaVel.Core.Business.Managers.ZendriveDashboardManager"/> class.
        /// </summary>
        public ZendriveDashboardManager()
        {
			zendriveDashboardRepository = ServiceLocator.Get<IZendriveDashboardRepository>();
			zendriveHelper = new ZendriveHelper();
        }

		/// <summary>
		/// Fetchs the dashboard info.
		/// </summary>
		/// <returns>The dashboard info.</returns>
		public BaseResponse<ZendriveDashboardResponse> FetchDashboardInfo()
		{
			var response = new BaseResponse<ZendriveDashboardResponse>();
            try
			{
                var getFirstDayCurrentMonth = zendriveHelper.GetInitialDateMonth();
				// Today comes from the device's local clock, formatted with
				// CommonStrings.DateFormatyyyyMMdd. The month start comes from ZendriveHelper, and
				// both are passed on as strings.
				var currentDay = DateTime.Now.ToString(CommonStrings.DateFormatyyyyMMdd);
                var dashboardResponse = zendriveDashboardRepository.FetchDashboardInfo(
                    getFirstDayCurrentMonth, currentDay);
                // A null DrivingInfo throws here, and the bare catch turns that into the same
                // platform error.
                if (dashboardResponse == null || dashboardResponse.DrivingInfo.TripCount <= zero)
                {
					response.Data = null;
                    response.Exception = GetErrorForPlatform();
                    return response;
                }
				response.Data = dashboardResponse;
                response.Exception = null;
			} 
			catch
			{
				response.Data = null;
                response.Exception = GetErrorForPlatform();
            }

			return response;
		}

        /// <summary>
        /// iOS gets its own message. Every other platform, not only Android, gets the Android
        /// message.
        /// </summary>
        Exception GetErrorForPlatform()
        {
            if(PlatformService.Platform == Enumerations.PlatformKind.iOS)
            {
                return new NoDataException(ZenDriveStrings.ZendriveDashboardNoDataiOSException);
            }
            return new NoDataException(ZenDriveStrings.ZendriveDashboardNoDataAndroidException);
        }
    }
}
