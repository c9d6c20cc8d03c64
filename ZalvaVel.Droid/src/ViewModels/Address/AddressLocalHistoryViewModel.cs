/*
 * Loads the user's address history from LocationManager with no input, so no setup call is needed.
 * LoadInBackground returns the manager's response, with its list or its error, without change.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Address
{
    public class AddressLocalHistoryViewModel : BaseResponseHandler<IEnumerable<AddressItem>>
    {
        private readonly LocationManager manager;

        public AddressLocalHistoryViewModel()
        {
            manager = new LocationManager();
        }

        protected override BaseResponse<IEnumerable<AddressItem>> LoadInBackground()
        {
            var result = manager.FetchUserHistory();
            return result;
        }
    }
}
