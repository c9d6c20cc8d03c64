/*
 * Loads the discount rate for a plate through DriveBetterManager and returns the manager's
 * response unchanged. Call SetRequest before the load starts, or FetchDiscountRate receives a null
 * plate.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.DriveBetter
{
    public class DiscountRateViewModel : BaseResponseHandler<DiscountRateResponse>
    {
        private readonly DriveBetterManager manager;
        private LocationPlate locationPlate;

        public DiscountRateViewModel()
        {
            manager = new DriveBetterManager();
        }

        public void SetRequest(LocationPlate locationPlate)
        {
            this.locationPlate = locationPlate;
        }

        protected override BaseResponse<DiscountRateResponse> LoadInBackground()
        {
            BaseResponse<DiscountRateResponse> response = manager.FetchDiscountRate(locationPlate);
            return response;
        }
    }
}
