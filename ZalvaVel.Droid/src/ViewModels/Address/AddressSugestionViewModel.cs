/*
 * Asks LocationManager for address suggestions that match a search text near a coordinate. The two
 * SetRequest overloads fill separate fields, so a caller may set the position and the text at
 * different times. LoadInBackground reads all three values at once.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressSugestionViewModel : BaseResponseHandler<IEnumerable<AddressItem>>
    {
        private readonly LocationManager manager;
        private double latitude;
        private double longitude;
        private string search;

        public AddressSugestionViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<IEnumerable<AddressItem>> LoadInBackground()
        {
            var result = manager.FetchAddressSugestions(search, latitude, longitude );
            return result;
        }

        /// <summary>
        /// Leaves the search text untouched, and a text that was never set stays null.
        /// </summary>
        public void SetRequest(double latitude, double longitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
        }

        public void SetRequest(string search)
        {
            this.search = search;
        }
    }
}
