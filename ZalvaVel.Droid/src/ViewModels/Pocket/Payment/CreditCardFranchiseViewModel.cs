/*
 * Fetches the credit card franchise list through BankAccountManager on the background load. It
 * takes no input, and the base handler reports the outcome.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket.Payment
{
    public class CreditCardFranchiseViewModel : BaseResponseHandler<IEnumerable<Franchise>>
    {
        private readonly BankAccountManager bankAccountManager;

        public CreditCardFranchiseViewModel()
        {
            bankAccountManager = new BankAccountManager();
        }

        protected override BaseResponse<IEnumerable<Franchise>> LoadInBackground()
        {
            return bankAccountManager.FetchFranchiseConfiguration();
        }
    }
}
