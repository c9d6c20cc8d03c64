/*
 * Loads the user's saved favorite addresses from LocationManager and returns them as this
 * handler's result. Nothing needs to be set first, because LoadInBackground takes no input and
 * forwards the manager's response unchanged.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressLocalFavoriteViewModel : BaseResponseHandler<IEnumerable<AddressItem>>
    {
        private readonly LocationManager manager;

        public AddressLocalFavoriteViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<IEnumerable<AddressItem>> LoadInBackground()
        {
            var result = manager.FetchUserFavorites();
            return result;
        }
    }
}
