/*
 * Fetches dashboard information for one plate through DriveBetterManager. LoadInBackground returns
 * the manager's response unchanged. SetRequest must be called before the load runs, because until
 * then the stored plate is null and is passed on as null.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class DashboardInformationViewModel : BaseResponseHandler<DashboardInformationResponse>
    {
        private readonly DriveBetterManager driveBetterManager;
        private LocationPlate locationPlate;

        public DashboardInformationViewModel()
        {
            driveBetterManager = new DriveBetterManager();
        }

        /// <summary>
        /// Only stores the plate; nothing is fetched until LoadInBackground runs.
        /// </summary>
        public void SetRequest(LocationPlate locationPlate)
        {
            this.locationPlate = locationPlate;
        }
        protected override BaseResponse<DashboardInformationResponse> LoadInBackground()
        {
            BaseResponse<DashboardInformationResponse> response =
                driveBetterManager.FetchDashboardInformation(locationPlate);

            return response;
        }
    }
}
