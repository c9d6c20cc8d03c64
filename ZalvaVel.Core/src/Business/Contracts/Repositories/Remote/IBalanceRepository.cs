/*
 * Remote balance operations: read the balance, request a withdrawal whose outcome comes back as a
 * boolean, and list withdrawals in progress, the history and history details.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IBalanceRepository
    {
        BalanceResponse FetchBalance();
        bool WithdrawBalance(WithdrawBalanceRequest request);
        IEnumerable<WithdrawInProgressResponse> FetchWithdrawsInProgress();
        IEnumerable<BalanceHistoryResponse> FetchBalanceHistory();
        IEnumerable<DetailHistoryResponse> FetchHistoryDetail(DetailHistoryRequest request);
    }
}
