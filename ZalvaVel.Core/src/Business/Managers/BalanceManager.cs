using System;
using System.Collections.Generic;
using System.Linq;

using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;

using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Exceptions;

using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
	/// <summary>
	/// Balance manager.
	/// </summary>
    public class BalanceManager : BaseManager
    {
		readonly IBalanceRepository balanceRepository;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ZalvaVel.Core.Business.Managers.BalanceManager"/> class.
		/// </summary>
		public BalanceManager()
		{
			balanceRepository = ServiceLocator.Get<IBalanceRepository>();
		}

		/// <summary>
		/// Fetchs the balance.
		/// </summary>
		/// <returns>The balance.</returns>
		public BaseResponse<BalanceResponse> FetchBalance()
		{
			var response = new BaseResponse<BalanceResponse>();
            try
			{
				var remote = balanceRepository.FetchBalance();
                // A null Movements list or an unparsable date throws and becomes the response
                // exception.
                remote = OrderMovementsByTime(remote);
				response.Data = remote;
                response.Exception = null;                
			} 
			catch(Exception ex)
			{
				response.Data = null;
				response.Exception = ex;
            }

			return response;
		}

		/// <summary>
		/// Fetchs the balance history.
		/// </summary>
		/// <returns>The balance.</returns>
		public BaseResponse<IEnumerable<BalanceHistoryResponse>> FetchBalanceHistory()
		{
			var response = new BaseResponse<IEnumerable<BalanceHistoryResponse>>();
			try
			{
				var remote = balanceRepository.FetchBalanceHistory();
                remote = OrderHistoryByTime(remote);
                response.Data = remote;
				response.Exception = null;
			}
			catch (Exception ex)
			{
                // Any ZalvaVelException is shown as "no history available"; other errors are
                // returned unchanged.
                if(ex is ZalvaVelException)
                {
                    ex = new PocketException(PocketStrings.NoHistoryAvailable);
                    response.Data = null;
                    response.Exception = ex;
                }
                else
                {
                    response.Data = null;
                    response.Exception = ex;
                }
			}

			return response;
		}

		/// <summary>
		/// Fetchs the withdraw request.
		/// </summary>
		/// <returns>The withdraw request.</returns>
		/// <param name="request">Request.</param>
		public BaseResponse<bool> WithdrawBalance(WithdrawBalanceRequest request)
		{
			var response = new BaseResponse<bool>();
			try
			{
				var pocketWithdrawCall = balanceRepository.WithdrawBalance(request);
                response.Data = pocketWithdrawCall;
				response.Exception = null;
			}
			catch (Exception ex)
			{
				response.Data = false;
				response.Exception = ex;
			}
			return response;
		}

		/// <summary>
		/// Fetchs the withdraws in progress.
		/// </summary>
		/// <returns>The withdraws in progress.</returns>
		public BaseResponse<IEnumerable<WithdrawInProgressResponse>> FetchWithdrawsInProgress()
		{
			var response = new BaseResponse<IEnumerable<WithdrawInProgressResponse>>();
			try
			{
				var remote = balanceRepository.FetchWithdrawsInProgress();
                remote = OrderWithdrawsByTime(remote);
				response.Data = remote;
                response.Exception = null;
			}
			catch (Exception ex)
			{
				response.Data = null;
				response.Exception = ex;
			}
			return response;
		}

		/// <summary>
		/// Orders the movements by time, sorting date.
		/// </summary>
		/// <returns>The movements by time.</returns>
		/// <param name="response">Response.</param>
		BalanceResponse OrderMovementsByTime(BalanceResponse response)
		{
			foreach (BalanceMovementResponse movementResponse in response.Movements)
			{
                // DateTime.Parse uses the current culture, so the order depends on the device's
                // date format.
                var date = DateTime.Parse(movementResponse.Date);
				movementResponse.OrderedDate = date;
			}
            // OrderByDescending is lazy. It sorts again on each enumeration, over the OrderedDate
            // values set above.
            response.Movements = response.Movements.OrderByDescending(movement => movement.OrderedDate);

			return response;
		}

        /// <summary>
        /// Orders the withdraws by time, sorting date.
        /// </summary>
        /// <returns>The withdraws by time.</returns>
        /// <param name="response">Response.</param>
        IEnumerable<WithdrawInProgressResponse> OrderWithdrawsByTime(IEnumerable<WithdrawInProgressResponse> response)
        {
			foreach (WithdrawInProgressResponse withdrawInProgressResponse in response)
			{
                // The first payment's date and hour are joined with a space, e.g. "2020-01-05" and
                // "14:30" parse to 2020-01-05 14:30. No payments, or a null Payments, throws.
                var date = DateTime.Parse($"{withdrawInProgressResponse.Payments.ToList().First().Date} {withdrawInProgressResponse.Payments.ToList().First().Hour}");
                withdrawInProgressResponse.Date = date;
			}
            // The result is lazy. Each enumeration re-sorts the source, but the Date values stay
            // as set in the loop above.
            response = response.OrderByDescending(withdraw => withdraw.Date);

            return response;
        }

		/// <summary>
		/// Orders the history by time, sorting date.
		/// </summary>
		/// <returns>The history by time.</returns>
		/// <param name="response">Response.</param>
		IEnumerable<BalanceHistoryResponse> OrderHistoryByTime(IEnumerable<BalanceHistoryResponse> response)
		{
			// The source is enumerated here and again when the sorted result is read, so it must
			// allow repeated enumeration.
			foreach (BalanceHistoryResponse historyResponse in response)
			{
                var date = DateTime.Parse(historyResponse.Date);
				historyResponse.OrderedDate = date;
			}
            response = response.OrderByDescending(history => history.OrderedDate);

            return response;
		}

        /// <summary>
        /// Fetchs the history detail.
        /// </summary>
        /// <returns>The history detail.</returns>
        /// <param name="request">Request.</param>
        public BaseResponse<IEnumerable<DetailHistoryResponse>> FetchHistoryDetail(DetailHistoryRequest request)
        {
            var response = new BaseResponse<IEnumerable<DetailHistoryResponse>>();
            try
            {
                var remote = balanceRepository.FetchHistoryDetail(request);
                response.Data = remote;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                response.Data = null;
                response.Exception = ex;
            }
            return response;
        }
    }
}
