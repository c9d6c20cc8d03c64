/*
 * Fetches the registered bank accounts through BankAccountManager on the background load. It takes
 * no input, and the base handler reports the outcome.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class RegisteredAccountsViewModel : BaseResponseHandler<IEnumerable<RegisteredAccountResponse>>
    {
        private readonly BankAccountManager bankAccountManager;

        public RegisteredAccountsViewModel()
        {
            bankAccountManager = new BankAccountManager();
        }

        protected override BaseResponse<IEnumerable<RegisteredAccountResponse>> LoadInBackground()
        {
            return bankAccountManager.FetchRegisteredAccounts();
        }
    }
}
