/*
 * Requests a balance withdrawal through BalanceManager on the background load. The manager's
 * boolean result is passed to the base handler, which reports it.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class WithdrawRequestViewModel : BaseResponseHandler<bool>
    {
        private readonly BalanceManager balanceManager;
        private WithdrawBalanceRequest withdrawBalanceRequest;

        public WithdrawRequestViewModel()
        {
            balanceManager = new BalanceManager();
        }

        /// <summary>
        /// LoadInBackground sends this stored request, which stays null until this is called.
        /// </summary>
        public void SetRequest(WithdrawBalanceRequest withdrawBalanceRequest)
        {
            this.withdrawBalanceRequest = withdrawBalanceRequest;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            return balanceManager.WithdrawBalance(withdrawBalanceRequest);
        }
    }
}
