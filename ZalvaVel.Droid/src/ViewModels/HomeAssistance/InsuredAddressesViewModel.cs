/*
 * Loads the addresses that AccountManager.FetchAddresses returns, with no input, so loading needs
 * no setup call. The LocationAddress list, or the error, comes back in the manager's response
 * unchanged.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.HomeAssistance
{
    public class InsuredAddressesViewModel : BaseResponseHandler<IEnumerable<LocationAddress>>
    {
        private readonly AccountManager manager;

        public InsuredAddressesViewModel()
        {
            manager = new AccountManager();
        }

        protected override BaseResponse<IEnumerable<LocationAddress>> LoadInBackground()
        {
            var result = manager.FetchAddresses();
            return result;
        }
    }
}
