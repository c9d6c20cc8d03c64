/*
 * Fetches the recorded positions of one trip through DriverInfoManager. SetRequest stores both the
 * plate and the trip, and LoadInBackground passes them together to FetchTripPositions. Either
 * value is null if SetRequest was not called first.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class TripPositionsViewModel : BaseResponseHandler<SonarTripPositions>
    {
        private readonly DriverInfoManager manager;
        private DriverTripItem trip;
        private LocationPlate locationPlate;

        public TripPositionsViewModel()
        {
            manager = new DriverInfoManager();
        }

        public void SetRequest(LocationPlate locationPlate, DriverTripItem trip)
        {
            this.trip = trip;
            this.locationPlate = locationPlate;
        }

        protected override BaseResponse<SonarTripPositions> LoadInBackground()
        {
            BaseResponse<SonarTripPositions> response = manager.FetchTripPositions(locationPlate, trip);
            return response;
        }
    }
}
