/*
 * Registers a bank account through BankAccountManager on the background load, using the request
 * given to SetRequest. The list of responses goes to the base handler.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Managers;
using System.Collections.Generic;

namespace ZalvaVel.Droid.ViewModels.Pocket
{
    public class BankAccountInscriptionViewModel : BaseResponseHandler<IEnumerable<RegisterBankAccountResponse>>
    {
        private BankAccountManager bankAccountManager;
        private BankAccountInscriptionRequest bankAccountInscriptionRequest;

        public BankAccountInscriptionViewModel()
        {
            bankAccountManager = new BankAccountManager();
        }

        /// <summary>
        /// Must precede the load: LoadInBackground sends whatever request is stored, which is null
        /// until this is called.
        /// </summary>
        public void SetRequest(BankAccountInscriptionRequest bankAccountInscriptionRequest)
        {
            this.bankAccountInscriptionRequest = bankAccountInscriptionRequest;
        }

        protected override BaseResponse<IEnumerable<RegisterBankAccountResponse>> LoadInBackground()
        {
            return bankAccountManager.RegisterAccount(bankAccountInscriptionRequest);
        }
    }
}
