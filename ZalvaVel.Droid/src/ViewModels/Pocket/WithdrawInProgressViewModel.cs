/*
 * Fetches the withdrawals still in progress through BalanceManager on the background load. It
 * takes no input, and the base handler reports the outcome.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class WithdrawInProgressViewModel : BaseResponseHandler<IEnumerable<WithdrawInProgressResponse>>
    {
        private readonly BalanceManager balanceManager;

        public WithdrawInProgressViewModel()
        {
            balanceManager = new BalanceManager();
        }

        protected override BaseResponse<IEnumerable<WithdrawInProgressResponse>> LoadInBackground()
        {
            return balanceManager.FetchWithdrawsInProgress();
        }
    }
}
