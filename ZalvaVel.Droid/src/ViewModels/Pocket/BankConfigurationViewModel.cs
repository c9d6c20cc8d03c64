/*
 * Fetches the bank account configuration list through BankAccountManager on the background load.
 * It takes no input, and the base handler reports the outcome.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class BankConfigurationViewModel : BaseResponseHandler<IEnumerable<BankAccountConfigurationResponse>>
    {
        private readonly BankAccountManager bankAccountManager;

        public BankConfigurationViewModel()
        {
            bankAccountManager = new BankAccountManager();
        }

        protected override BaseResponse<IEnumerable<BankAccountConfigurationResponse>> LoadInBackground()
        {
            return bankAccountManager.FetchBankAccountConfiguration();
        }
    }
}
