/*
 * Handles a user's registered bank accounts: listing and registering them, reading bank and
 * franchise configuration, and checking account-number input. Bank configuration is cached. A
 * remote fetch stores the sorted list in local storage and saves, in preferences, a time one day
 * ahead after which it should be fetched again. FetchBankAccountConfiguration compares that time
 * with now to pick the remote or local path. Repository failures come back in the response's
 * Exception rather than being thrown, while the validation method returns a list of messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Enrollment;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Pocket;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class BankAccountManager : BaseManager
    {

        private readonly IBankAccountRespository bankAccountRepository;
        private readonly IBankAccountConfigurationLocalStorage bankAccountConfigurationLocalStorage;
        private readonly PreferenceManager preferenceManager;
        private readonly PocketValidator pocketValidator;

        /// <summary>
        /// Number of days added to the current time to set when the next remote configuration fetch
        /// is due.
        /// </summary>
        private const int oneDay = 1;

        public BankAccountManager()
        {
            bankAccountRepository = ServiceLocator.Get<IBankAccountRespository>();
            bankAccountConfigurationLocalStorage = ServiceLocator.Get<IBankAccountConfigurationLocalStorage>();
            preferenceManager = new PreferenceManager();
            pocketValidator = new PocketValidator();
        }

        public BaseResponse<IEnumerable<RegisteredAccountResponse>> FetchRegisteredAccounts()
        {
            var response = new BaseResponse<IEnumerable<RegisteredAccountResponse>>();

            try
            {
                var registeredAccounts = bankAccountRepository.FetchRegisteredAccounts();

                response.Data = registeredAccounts;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                // A ZalvaVelException from the repository is replaced by a PocketException
                // carrying the add-account message, so the caller shows that prompt instead of the
                // original error; any other exception is passed on unchanged.
                if (exception is ZalvaVelException)
                {
                    exception = new PocketException(PocketStrings.AddAccountMessage);

                    response.Data = null;
                    response.Exception = exception;
                }
                else
                {
                    response.Data = null;
                    response.Exception = exception;
                }
            }

            return response;
        }

        public BaseResponse<IEnumerable<BankAccountConfigurationResponse>> FetchBankAccountConfiguration()
        {
            // Goes remote once the saved time has passed. After a fetch at 10:00 the saved time is
            // 10:00 the next day, so a call at 18:00 reads local storage and a call at 10:01 the
            // next day fetches again. If the repository call throws, no new time is saved, so the
            // following call tries remote again.
            if (preferenceManager.RetrieveBankAccountConfigurationFetchDate() < DateTime.Now)
            {
                return FetchBankAccountRemoteConfiguration();
            }

            return FetchBankAccountLocalConfiguration();
        }

        private BaseResponse<IEnumerable<BankAccountConfigurationResponse>> FetchBankAccountRemoteConfiguration()
        {
            var response = new BaseResponse<IEnumerable<BankAccountConfigurationResponse>>();
            try
            {
                var bankAccountConfigurations = bankAccountRepository.FetchBankAccountConfiguration();

                var fecthDate = DateTime.Now.AddDays(oneDay);
                preferenceManager.SaveBankAccountConfigurationFetchDate(fecthDate);

                // Both the copy written to local storage and the returned Data are in BankName
                // order.
                bankAccountConfigurations = bankAccountConfigurations.OrderBy(bankList => bankList.BankName);

                bankAccountConfigurationLocalStorage.Save(bankAccountConfigurations);

                response.Data = bankAccountConfigurations;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Public, so callers can read the cached list directly without the date check; it returns
        /// whatever local storage holds.
        /// </summary>
        public BaseResponse<IEnumerable<BankAccountConfigurationResponse>> FetchBankAccountLocalConfiguration()
        {
            var response = new BaseResponse<IEnumerable<BankAccountConfigurationResponse>>();
            try
            {
                var bankAccountConfigurations = bankAccountConfigurationLocalStorage.FetchBankAccountConfiguration();

                response.Data = bankAccountConfigurations;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<IEnumerable<RegisterBankAccountResponse>> RegisterAccount(BankAccountInscriptionRequest bankAccount)
        {
            var response = new BaseResponse<IEnumerable<RegisterBankAccountResponse>>();

            try
            {
                // The repository's per-registration results are returned as they are; any
                // exception is stored with Data set to null.
                var registerBankAccountResponses = bankAccountRepository.RegisterBankAccount(bankAccount);

                response.Data = registerBankAccountResponses;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// Only emptiness is checked, and an empty list means the input passed. isNequi switches
        /// both checks to phone-number messages for the number and its confirmation instead of
        /// account-number ones.
        /// </summary>
        public List<string> ValidateAccountNumber(string number, string numberConfirmation, bool isNequi = false)
        {
            var validationErrors = new List<string>();

            if (isNequi)
            {
                validationErrors.AddRange(pocketValidator.IsPhoneNumberEmpty(number));
                validationErrors.AddRange(pocketValidator.IsPhoneNumberConfirmationEmpty(numberConfirmation));
                return validationErrors;
            }

            validationErrors.AddRange(pocketValidator.IsAccountNumberEmpty(number));
            validationErrors.AddRange(pocketValidator.IsAccountConfirmationEmpty(numberConfirmation));

            return validationErrors;
        }

        public BaseResponse<IEnumerable<Franchise>> FetchFranchiseConfiguration()
        {
            var response = new BaseResponse<IEnumerable<Franchise>>();

            try
            {
                response.Data = bankAccountRepository.FetchFranchiseConfiguration();
            }
            catch (ZalvaVelException ex)
            {
                response.Exception = ex;
            }
            catch (Exception)
            {
                // A ZalvaVelException is kept as it is; any other exception is replaced by a new
                // UnexpectedException, so its details do not reach the caller.
                response.Exception = new UnexpectedException();
            }
            return response;
        }
    }
}
