/*
 * Fetches the current vehicle location for a plate through DriveBetterManager and returns the
 * manager's response unchanged. The plate set by SetRequest is used, and it is null if SetRequest
 * was never called.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DriverInfo;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class VehicleLocationViewModel : BaseResponseHandler<VehicleLocation>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate plate;

        public VehicleLocationViewModel()
        {
            manager = new DriveBetterManager();
        }

        public void SetRequest(LocationPlate plate)
        {
            this.plate = plate;
        }

        protected override BaseResponse<VehicleLocation> LoadInBackground()
        {
            BaseResponse<VehicleLocation> response = manager.FetchLocation(plate);
            return response;
        }
    }
}
