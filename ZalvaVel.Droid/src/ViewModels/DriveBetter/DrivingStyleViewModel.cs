/*
 * Fetches driving style indicator details for the selected plate through DriveBetterManager and
 * returns the response unchanged. The plate comes from SetRequest, which must run before the load.
 * Otherwise FetchDrivingStyle gets null.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class DrivingStyleViewModel : BaseResponseHandler<DrivingIndicatorDetailsResponse>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate selectedPlate;

        public DrivingStyleViewModel()
        {
            manager = new DriveBetterManager();
        }

        public void SetRequest(LocationPlate selectedPlate)
        {
            this.selectedPlate = selectedPlate;
        }

        protected override BaseResponse<DrivingIndicatorDetailsResponse> LoadInBackground()
        {
            BaseResponse<DrivingIndicatorDetailsResponse> response = manager.FetchDrivingStyle(selectedPlate);
            return response;
        }
    }
}
