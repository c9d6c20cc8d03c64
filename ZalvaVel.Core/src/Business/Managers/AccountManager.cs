/*
 * Connects the account and insurance repositories to callers and wraps each result in a
 * BaseResponse: Data holds the value, or Exception holds the failure, so repository errors are
 * returned rather than thrown. Device registration and password change first run
 * AuthenticationValidator checks, and all messages are joined into one exception before any
 * repository call. Some empty or specific repository failures are rewritten into NoDataException,
 * giving callers a single type for no-data outcomes. Login state and the cached profile come from
 * AuthenticationStore and PreferenceManager, not from the repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Constants;

namespace ZalvaVel.Core.Business.Managers
{
    public class AccountManager : BaseManager
    {
        private readonly IAccountRepository accountRepository;
        private readonly IInsuranceRepository insuranceRepository;
        private readonly PreferenceManager preferenceManager;
        private readonly AccountHelper accountHelper;
        private readonly DocumentTypeFactory documentTypeFactory;
        private readonly AuthenticationValidator authenticationValidator;
        protected readonly AssistancesHelper assistanceHelper;

        /// <summary>
        /// The two repositories are resolved from ServiceLocator once, here, so they must be
        /// registered before an AccountManager is built; the helpers, the validator and
        /// PreferenceManager are new instances owned by this manager.
        /// </summary>
        public AccountManager()
        {
            this.accountRepository = ServiceLocator.Get<IAccountRepository>();
            this.insuranceRepository = ServiceLocator.Get<IInsuranceRepository>();
            this.accountHelper = new AccountHelper();
            this.documentTypeFactory = new DocumentTypeFactory();
            this.authenticationValidator = new AuthenticationValidator();
            this.assistanceHelper = new AssistancesHelper();
            preferenceManager = new PreferenceManager();
        }
        /// <summary>
        /// Reads AuthenticationStore, while HasSessionStarted asks PreferenceManager; these are
        /// separate sources and are not cross-checked here.
        /// </summary>
        public bool IsUserLoggedIn()
        {
            return AuthenticationStore.UserIsLoggedIn;
        }

        public bool HasSessionStarted()
        {
            return preferenceManager.HasSessionStarted();
        }

        public LoginResponse FetchCachedProfile()
        {
            return AuthenticationStore.CachedProfile;
        }

        public void UpdateStoredProfile(LoginResponse profile)
        {
            AuthenticationStore.UpdateStoredProfile(profile);
        }

        /// <summary>
        /// Any exception from the factory is caught and returned in Exception, with Data left
        /// unset.
        /// </summary>
        public BaseResponse<IEnumerable<DocumentType>> FetchDocumentTypes(DocumentTypeCategory type)
        {
            BaseResponse<IEnumerable<DocumentType>> response = new BaseResponse<IEnumerable<DocumentType>>();

            try
            {
                IEnumerable<DocumentType> documentTypes = documentTypeFactory.DocumentTypes(type);
                response.Data = documentTypes;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }
        public BaseResponse<IEnumerable<LocationAddress>> FetchAddresses()
        {
            BaseResponse<IEnumerable<LocationAddress>> response = new BaseResponse<IEnumerable<LocationAddress>>();

            try
            {
                LocationAddressContainer result = insuranceRepository.LocationInformation();

                // A null container and an empty AddressList both become a NoDataException with the
                // no-addresses message; for example, a container holding zero addresses never
                // reaches Data.
                if (result != null && result.AddressList.Any())
                {
                    response.Data = result.AddressList;
                }
                else
                {
                    response.Exception = new NoDataException(AccountStrings.NoAddresesMessage);
                }
            }
            catch (Exception exception)
            {
                // Uses ordinal, case-sensitive string equality; only an exact match against
                // WithoutAddress becomes a NoDataException, and that one carries the generic error
                // text rather than the no-addresses message. Any other exception is returned
                // unchanged.
                if (exception.Message.Equals(HomeAssistanceStrings.WithoutAddress))
                {
                    response.Exception = new NoDataException(ExceptionStrings.AnErrorHasOcurred);
                }
                else
                {
                    response.Exception = exception;

                }
            }

            return response;
        }

        public BaseResponse<IEnumerable<HistoryAssistanceModel>> FetchAssistanceHistory(string area)
        {
            BaseResponse<IEnumerable<HistoryAssistanceModel>> response = new BaseResponse<IEnumerable<HistoryAssistanceModel>>();

            try
            {
                // LicensePlates is read straight off the PolicyHistory result, so a null result
                // raises NullReferenceException here, which the catch below returns as-is.
                IEnumerable<LicensePlateResponse> policyHistory = insuranceRepository.PolicyHistory(area).LicensePlates;
                if (policyHistory != null && policyHistory.Any())
                {
                    response.Data = assistanceHelper.FillHistoryServiceData(policyHistory);
                }
                else
                {
                    response.Exception = new NoDataException(AssistanceStrings.NoDataHistory);
                }
            }
            catch (Exception exception)
            {
                // An exception whose message exactly equals NoDataHistoryException maps to the
                // same NoDataException as an empty list, so callers see one outcome for both
                // no-history cases.
                if (exception.Message.Equals(AssistanceStrings.NoDataHistoryException))
                {
                    response.Exception = new NoDataException(AssistanceStrings.NoDataHistory);
                }
                else
                {
                    response.Exception = exception;
                }
            }

            return response;
        }

        /// <summary>
        /// Both document fields are validated before any repository call, and the errors from both
        /// are gathered, so an invalid type and an invalid number yield one exception whose message
        /// AppendValidationErrors builds from both entries.
        /// </summary>
        public BaseResponse<RegisterDeviceResponse> RegisterDevice(string documentType, string documentNumber)
        {
            BaseResponse<RegisterDeviceResponse> response = new BaseResponse<RegisterDeviceResponse>();

            List<string> errorList = new List<string>();
            errorList.AddRange(authenticationValidator.IsDocumentTypeValid(documentType));
            errorList.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));

            if (errorList != null && errorList.Any())
            {
                // Validation failures come back as a plain Exception, not NoDataException, and the
                // method returns without contacting the repository.
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errorList));
                return response;
            }

            try
            {
                var registerDeviceRequest = accountHelper.CreateRegisterDeviceRequest(documentType, documentNumber);
                var registerDeviceResponse = accountRepository.RegisterDevice(registerDeviceRequest);
                response.Data = registerDeviceResponse;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }

        /// <summary>
        /// changePasswordRequest must not be null: its properties are read during validation,
        /// outside the try block, so a null request throws to the caller instead of being wrapped.
        /// </summary>
        public BaseResponse<ChangePasswordResponse> ChangePassword(ChangePasswordRequest changePasswordRequest)
        {
            BaseResponse<ChangePasswordResponse> response = new BaseResponse<ChangePasswordResponse>();

            List<string> errorList = new List<string>();
            // All four checks run even when an earlier one fails, so an empty current password and
            // a mismatched confirmation can both appear in one exception.
            errorList.AddRange(authenticationValidator.IsNullOrEmpty(changePasswordRequest.CurrentPassword, AccountStrings.CurrentPasswordEmpty));
            errorList.AddRange(authenticationValidator.IsEmptyPassword(changePasswordRequest.NewPassword, changePasswordRequest.ConfirmPassword));
            errorList.AddRange(authenticationValidator.IsEqualPasswordValid(changePasswordRequest.NewPassword, changePasswordRequest.ConfirmPassword));
            errorList.AddRange(authenticationValidator.IsNotEqualCurrentPassword(changePasswordRequest.CurrentPassword, changePasswordRequest.NewPassword));

            if (errorList != null && errorList.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errorList));
                return response;
            }

            try
            {
                var changePasswordResponse = accountRepository.ChangePassword(changePasswordRequest);
                response.Data = changePasswordResponse;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }
    }
}
