/*
 * Resolves a single address from a latitude and longitude pair through LocationManager. SetRequest
 * supplies the coordinates and LoadInBackground reads them, returning the manager's response
 * unchanged.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressByLatLongViewModel : BaseResponseHandler<AddressItem>
    {
        private readonly LocationManager manager;
        /// <summary>
        /// Both coordinates default to 0.0, so loading before SetRequest queries the point 0,0.
        /// </summary>
        private double latitude;
        private double longitude;

        public AddressByLatLongViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<AddressItem> LoadInBackground()
        {
            var result = manager.FetchAddressByLatLong(latitude, longitude);
            return result;
        }

        public void SetRequest(double latitude, double longitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
        }
    }
}
