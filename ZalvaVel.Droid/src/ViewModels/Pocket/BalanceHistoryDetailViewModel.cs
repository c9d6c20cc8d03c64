/*
 * Fetches the detail rows of one balance history entry through BalanceManager on the background
 * load, and hands the result to the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class BalanceHistoryDetailViewModel : BaseResponseHandler<IEnumerable<DetailHistoryResponse>>
    {
        private readonly BalanceManager balanceManager;
        private DetailHistoryRequest request;

        public BalanceHistoryDetailViewModel()
        {
            balanceManager = new BalanceManager();
        }

        /// <summary>
        /// LoadInBackground passes this request as it stands; if it is never set, null is sent.
        /// </summary>
        public void SetRequest(DetailHistoryRequest request)
        {
            this.request = request;
        }

        protected override BaseResponse<IEnumerable<DetailHistoryResponse>> LoadInBackground()
        {
            return balanceManager.FetchHistoryDetail(request);
        }
    }
}
