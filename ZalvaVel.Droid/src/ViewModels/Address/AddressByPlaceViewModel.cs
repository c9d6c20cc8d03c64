/*
 * Fetches the address for a place identifier through LocationManager. SetRequest stores the
 * identifier and LoadInBackground passes it on, returning the manager's response as it is.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressByPlaceViewModel : BaseResponseHandler<AddressItem>
    {
        private readonly LocationManager manager;
        /// <summary>
        /// Stays null if SetRequest was never called.
        /// </summary>
        private string placeId;

        public AddressByPlaceViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<AddressItem> LoadInBackground()
        {
            var result = manager.FetchAddressByPlaceId(placeId);
            return result;
        }

        public void SetRequest(string placeId)
        {
            this.placeId = placeId;
        }
    }
}
