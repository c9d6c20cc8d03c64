/*
 * Loads the transactions for one policy number. SetRequest records the number, and
 * LoadInBackground asks PolicyManager.FetchTransactionsPolicy for the list response.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Droid.ViewModels.Policy
{
    public class FetchTransactionsPolicyViewModel : BaseResponseHandler<IEnumerable<TransactionsPolicyResponse>>
    {
        /// <summary>
        /// The fields here use default private access. policyNumber is null until SetRequest runs,
        /// and in that case the manager receives null.
        /// </summary>
        string policyNumber;
        readonly PolicyManager manager;

        public FetchTransactionsPolicyViewModel()
        {
            this.manager = new PolicyManager();
        }

        public void SetRequest(string policyNumber)
        {
            this.policyNumber = policyNumber;
        }

        protected override BaseResponse<IEnumerable<TransactionsPolicyResponse>> LoadInBackground()
        {
            return this.manager.FetchTransactionsPolicy(this.policyNumber);
        }
    }
}
