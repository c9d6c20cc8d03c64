/*
 * Fetches the balance history list through BalanceManager on the background load. It needs no
 * request, and the base handler reports the result.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class BalanceHistoryViewModel : BaseResponseHandler<IEnumerable<BalanceHistoryResponse>>
    {
        private BalanceManager balanceManager;

        public BalanceHistoryViewModel()
        {
            balanceManager = new BalanceManager();
        }

        protected override BaseResponse<IEnumerable<BalanceHistoryResponse>> LoadInBackground()
        {
            return balanceManager.FetchBalanceHistory();
        }
    }
}
