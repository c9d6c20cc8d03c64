/*
 * Manages home assistance for the logged-in user: it checks a service model, creates a service
 * request and lists the user's recent service expedients. CreateAssistanceService takes the
 * insured's document from the cached profile and validates the request. It then passes the model
 * to SendDefaultAttributes and builds the request with assistanceHelper.CreateRequest and Ramo
 * before calling the repository. FetchRecentServices loads the account's addresses through
 * AccountManager, asks FetchAssistanceExpedientsByAddress for each address's pending services, and
 * merges the results. Failures found here are returned in the BaseResponse's Exception, with Data
 * set to null or false.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Managers
{
    public class HomeAssistanceManager : AssistanceManager<HomeAssistanceServiceModel>
    {

        readonly AccountManager accountManager;
        readonly IHomeAssistanceRepository homeAssistanceRepository;

        /// <summary>
        /// Returns the same instance as homeAssistanceRepository, so calls made through Repository
        /// and the direct call in FetchAssistanceExpedientsByAddress reach one object.
        /// </summary>
        protected override IAssistanceRepository Repository
        {
            get
            {
                return this.homeAssistanceRepository;
            }
        }
        /// <summary>
        /// A fixed code passed to assistanceHelper.CreateRequest whenever a create request is
        /// built.
        /// </summary>
        protected override string Ramo
        {
            get
            {
                return "028";
            }
        }

        /// <summary>
        /// The repository is resolved from ServiceLocator here, so it must be registered before
        /// this manager is constructed; each instance creates its own AccountManager.
        /// </summary>
        public HomeAssistanceManager()
        {
            this.homeAssistanceRepository = ServiceLocator.Get<IHomeAssistanceRepository>();
            accountManager = new AccountManager();
        }

        /// <summary>
        /// Runs only IsHomeAssistanceModelValid; any errors are joined into one exception message
        /// and Data is false, otherwise Data is true.
        /// </summary>
        public BaseResponse<bool> ValidateModel(HomeAssistanceServiceModel model)
        {
            var result = new BaseResponse<bool>();
            List<string> validationErrors = new List<string>();
            validationErrors.AddRange(assistanceValidator.IsHomeAssistanceModelValid(model));
            if (validationErrors != null && validationErrors.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                result.Data = false;
                return result;
            }
            result.Data = true;
            result.Exception = null;

            return result;
        }

        public BaseResponse<AssistanceServiceResponse> CreateAssistanceService(HomeAssistanceServiceModel model)
        {
            var result = new BaseResponse<AssistanceServiceResponse>();
            // Without a logged-in user no validation or remote call happens; the caller gets
            // AuthenticationRequiredException.
            if (!AuthenticationStore.UserIsLoggedIn)
            {
                result.Exception = new AuthenticationRequiredException();
                result.Data = null;
                return result;
            }

            // Any document type or number supplied by the caller is overwritten, so the two
            // document checks below validate the profile's values.
            model.InsuredDocumentType = AuthenticationStore.CachedProfile.DocumentType;
            model.InsuredDocumentNumber = AuthenticationStore.CachedProfile.DocumentNumber;

            // All five checks run before deciding, so one message lists every problem instead of
            // stopping at the first.
            var validationErrors = new List<string>();
            validationErrors.AddRange(assistanceValidator.IsHomeAssistanceAddressValid(model.Address));
            validationErrors.AddRange(assistanceValidator.IsDocumentTypeValid(model.InsuredDocumentType));
            validationErrors.AddRange(assistanceValidator.IsDocumentNumberValid(model.InsuredDocumentNumber));
            validationErrors.AddRange(assistanceValidator.IsPhoneValid(model.Phone));
            validationErrors.AddRange(assistanceValidator.IsDeviceInformationValid(model.DeviceInformation));

            if (validationErrors != null && validationErrors.Any())
            {
                result.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                result.Data = null;
                return result;
            }
            try
            {
                // An exception from SendDefaultAttributes, from building the request or from the
                // repository lands in the catch and is returned with Data null.
                AxaHelper.SendDefaultAttributes(model,AxaRecordType.HomeAssistanceServiceModel);
                var request = assistanceHelper.CreateRequest(model, Ramo);
                var response = Repository.CreateAssistanceService(request);
                    result.Data = response;
                    result.Exception = null;
            }
            catch (Exception e)
            {
                result.Data = null;
                result.Exception = e;
            }

            return result;
        }

        public override BaseResponse<IEnumerable<ExpedientData>> FetchRecentServices()
        {
            var response = new BaseResponse<IEnumerable<ExpedientData>>()
            {
                Data = null,
                Exception = null
            };
            // Collects expedients across all addresses before duplicates are removed.
            List<ExpedientData> assistedServices = new List<ExpedientData>();
            try
            {
                var addressResponse = accountManager.FetchAddresses();
                if (addressResponse.Exception == null)
                {
                    foreach (var address in addressResponse.Data)
                    {
                        var assistanceResponse = FetchAssistanceExpedientsByAddress(address);
                        // A TechnicalException for any address aborts the whole listing and
                        // discards what was collected; any other failure, such as an invalid
                        // address or NoDataException, skips only that address. Example: addresses
                        // A (2 expedients), B (invalid), C (TechnicalException) give C's exception
                        // with Data null.
                        if (assistanceResponse.Exception != null)
                        {
                            if (assistanceResponse.Exception is TechnicalException) { 
                                response.Exception = assistanceResponse.Exception;
                                return response;
                            }
                            continue;
                        }
                        assistedServices.AddRange(assistanceResponse.Data);
                    }
                } else
                {
                    // When loading addresses fails, that exception is returned as is, with Data
                    // null.
                    response.Exception = addressResponse.Exception;
                    return response;
                }

                if (assistedServices.Any())
                {
                    // Keeps the first expedient for each distinct DateRequest, in order of first
                    // appearance. Example: dates d1, d1, d2 give two items. Expedients from
                    // different addresses that share a DateRequest also collapse to one.
                    assistedServices = assistedServices.GroupBy(x => x.DateRequest).Select(x => x.First()).ToList();
                    response.Data = assistedServices;
                }
                else
                {
                    // When no address produced expedients, including when every address was
                    // skipped, the caller gets NoDataException instead of an empty list.
                    response.Exception = new NoDataException(MobilityStrings.NoPendingServicesMessage);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }
            return response;
        }

        BaseResponse<IEnumerable<ExpedientData>> FetchAssistanceExpedientsByAddress(LocationAddress address)
        {
            var response = new BaseResponse<IEnumerable<ExpedientData>>();
            var validationErrors = new List<string>();
            // The address is validated before the remote call, so an invalid address never reaches
            // the repository.
            validationErrors.AddRange(assistanceValidator.IsHomeAssistanceAddressValid(address));

            if (validationErrors != null && validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                response.Data = null;
                return response;
            }
            try
            {
                // Queries by the address's PolicyNumber and CertificateNumber and maps each item
                // through FillExpedientData.
                var assists = homeAssistanceRepository.PendingAssistanceServicesHome(address.PolicyNumber, address.CertificateNumber).ToList();
                List<ExpedientData> list = new List<ExpedientData>();
                foreach (var item in assists)
                {
                    list.Add(assistanceHelper.FillExpedientData(item));
                }
                response.Data = list;
                response.Exception = null;
            }
            catch (Exception ex)
            {
                // The repository reports "no pending assists" through an exception whose message
                // equals NoDataFoundEntityPendingAssists, compared case-insensitively. It becomes
                // a NoDataException with an empty message so that FetchRecentServices skips this
                // address instead of aborting.
                if (ex.Message.Equals(AssistanceStrings.NoDataFoundEntityPendingAssists, StringComparison.OrdinalIgnoreCase))
                {
                    response.Data = null;
                    response.Exception = new NoDataException(string.Empty);
                }
                else
                {
                    response.Data = null;
                    response.Exception = ex;
                }
            }
            return response;
        }
    }

}
