/*
 * Fetches the current balance through BalanceManager on the background load, with no input, and
 * reports the result through the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class BalanceViewModel : BaseResponseHandler<BalanceResponse>
    {
        private readonly BalanceManager balanceManager;

        public BalanceViewModel()
        {
            balanceManager = new BalanceManager();
        }

        protected override BaseResponse<BalanceResponse> LoadInBackground()
        {
            return balanceManager.FetchBalance();
        }
    }
}
