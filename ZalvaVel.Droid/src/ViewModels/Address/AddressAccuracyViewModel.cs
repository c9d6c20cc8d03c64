/*
 * Looks up one address from a search text within a city, using LocationManager. SetRequest stores
 * both strings and LoadInBackground forwards them, so the request must be set before loading.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressAccuracyViewModel : BaseResponseHandler<AddressItem>
    {
        private readonly LocationManager manager;
        private string search;
        private string city;

        public AddressAccuracyViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<AddressItem> LoadInBackground()
        {
            var result = manager.FetchAddressByCity(search, city);
            return result;
        }

        /// <summary>
        /// Both values are replaced together, and any value that was never set stays null.
        /// </summary>
        public void SetRequest(string search, string city)
        {
            this.search = search;
            this.city = city;
        }
    }
}
