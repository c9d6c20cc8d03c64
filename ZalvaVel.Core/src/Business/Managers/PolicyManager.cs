/*
 * Validates policy and driver inputs, forwards them to the IInsuranceRepository and wraps the
 * outcome in BaseResponse results. Each public method gathers every validation message first, so a
 * caller sees all input problems in one joined Exception message. The repository is called only
 * when that list is empty. PolicyHelper builds the request objects for driver changes and reshapes
 * the policy reply, and the policy lookup also reads the user's document data from the cached
 * authentication profile. Exceptions from the repository, helper and profile access are caught and
 * returned with null Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers {
    /// <summary>
    ///     Class for managing the logic regarding <see cref="PolicyManager" />.
    /// </summary>
    public class PolicyManager : BaseManager {

        #region Attributes

        /// <summary>
        /// Remote source for policies, transactions and driver changes; it is reached only after
        /// validation passes.
        /// </summary>
        private readonly IInsuranceRepository insurancetRepository;
        /// <summary>
        /// Supplies the plate, document, email and non-empty checks. Each returns messages that are
        /// collected with AddRange, and any message blocks the repository call.
        /// </summary>
        private readonly AssistanceValidator assistanceValidator;
        /// <summary>
        /// Maps driver models to repository requests and fills PolicyInfo from the raw policy
        /// reply.
        /// </summary>
        private readonly PolicyHelper policyHelper;

        #endregion
        #region Constructor
        public PolicyManager() {
            insurancetRepository = ServiceLocator.Get<IInsuranceRepository>();
            assistanceValidator = new AssistanceValidator();
            policyHelper = new PolicyHelper();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Gets the information from a specific Policy for a specific vehicle
        /// </summary>
        /// <param name="plate">The selected plate</param>
        /// <returns>The Information regarding a specific plate</returns>
        public BaseResponse<PolicyInfo> FetchPolicyInformationWithCoverages(string plate) {
            BaseResponse<PolicyInfo> infoResponse = new BaseResponse<PolicyInfo>();
            List<string> errors = new List<string>();
            // Only the plate comes from the caller; the document type and number sent with it are
            // read from the cached profile further down.
            errors.AddRange(assistanceValidator.IsPlateValid(plate));
            if (errors != null && errors.Any()) {
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = null;
                return infoResponse;
            }

            try {
                // The plate is recorded as a custom attribute before the lookup, so it is recorded
                // even when the lookup then fails.
                AxaHelper.SendCustomAttribute("VEHICLE", plate);
                // The policy is looked up for the logged-in user's document. A failure reading the
                // profile or calling the repository ends in the catch, which returns null Data.
                LoginResponse user = AuthenticationStore.CachedProfile;
                InfoPolicy infopolicy = insurancetRepository.FetchPolicyInformationWithCoverages(user.DocumentType, user.DocumentNumber, plate);

                // The raw InfoPolicy is reshaped by the helper. The other methods here return the
                // repository result as is.
                infoResponse.Data = policyHelper.FillPolicyData(infopolicy);
                infoResponse.Exception = null;
            } catch (Exception e) {
                infoResponse.Exception = e;
                infoResponse.Data = null;
            }

            return infoResponse;
        }

        /// <summary>
        /// Get the vehicle policies associated to a usage based policy
        /// </summary>
        /// <param name="policyNumber">The usage based policy</param>
        /// <param name="date">The registration date</param>
        /// <returns>The MUBI vehicle policies</returns>
        public BaseResponse<VehiclePoliciesResponse> FetchUsageBasedVehiclePolicies(string policyNumber, string date) {
            BaseResponse<VehiclePoliciesResponse> infoResponse = new BaseResponse<VehiclePoliciesResponse>();
            List<string> errors = new List<string>();
            // Only the policy number is validated; date is forwarded unchecked, in whatever format
            // the caller supplies.
            errors.AddRange(assistanceValidator.IsNullOrEmpty(policyNumber, ValidationStrings.DriverPolicyNumberIsNull));
            if (errors != null && errors.Any()) {
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = null;
                return infoResponse;
            }

            try {
                // The repository result is returned as is, without conversion.
                VehiclePoliciesResponse policies = insurancetRepository.FetchUsageBasedVehiclePolicies(policyNumber, date);
                infoResponse.Data = policies;
                infoResponse.Exception = null;
            } catch (Exception ex) {
                infoResponse.Exception = ex;
                infoResponse.Data = null;
            }
            return infoResponse;
        }

        /// <summary>
        /// Get the transactions regarding a specific policy
        /// </summary>
        /// <param name="policyNumber">The policy to fetch</param>
        /// <returns>The transaction list</returns>
        public BaseResponse<IEnumerable<TransactionsPolicyResponse>> FetchTransactionsPolicy(string policyNumber) {
            BaseResponse<IEnumerable<TransactionsPolicyResponse>> infoResponse = new BaseResponse<IEnumerable<TransactionsPolicyResponse>>();
            List<string> errors = new List<string>();
            // Same validation as the usage-based lookup: an empty policy number stops the call
            // before any remote request.
            errors.AddRange(assistanceValidator.IsNullOrEmpty(policyNumber, ValidationStrings.DriverPolicyNumberIsNull));
            if (errors != null && errors.Any()) {
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = null;
                return infoResponse;
            }

            try {
                // The transaction sequence is passed through unchanged; an empty sequence still
                // counts as success with no exception.
                IEnumerable<TransactionsPolicyResponse> transactionsList = insurancetRepository.FetchTransactionsPolicy(policyNumber);
                infoResponse.Data = transactionsList;
                infoResponse.Exception = null;
            } catch (Exception ex) {
                infoResponse.Exception = ex;
                infoResponse.Data = null;
            }
            return infoResponse;
        }
		
		/// <summary>
        /// Updates the state of the driver regarding a specific policy
        /// </summary>
        /// <param name="updateStateDriverModel">The update state driver model</param>
        /// <returns>The driver policy response</returns>
        public BaseResponse<DriverPolicyResponse> UpdateStateDriver(UpdateStateDriverModel updateStateDriverModel) {
            BaseResponse<DriverPolicyResponse> infoResponse = new BaseResponse<DriverPolicyResponse>();
            List<string> errors = new List<string>();
            // Three checks run and all their messages are joined. For example, an empty policy
            // number plus an invalid document type yields one Exception that lists both messages.
            errors.AddRange(assistanceValidator.IsNullOrEmpty(updateStateDriverModel.PolicyNumber, ValidationStrings.DriverPolicyNumberIsNull));
            errors.AddRange(assistanceValidator.IsDocumentTypeValid(updateStateDriverModel.DocumentType));
            errors.AddRange(assistanceValidator.IsDocumentNumberValid(updateStateDriverModel.DocumentNumber));
            if (errors != null && errors.Any()) {
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = null;
                return infoResponse;
            }

            try {
                // The helper converts the model into the repository request, so which fields reach
                // the repository is decided by that mapping, not by this method.
                UpdateStateDriverRequest driverRequest = policyHelper.CreateUpdateStateDriverRequest(updateStateDriverModel);
                DriverPolicyResponse response = insurancetRepository.UpdateStateDriver(driverRequest);
                infoResponse.Data = response;
                infoResponse.Exception = null;
            } catch (Exception ex) {
                infoResponse.Exception = ex;
                infoResponse.Data = null;
            }
            return infoResponse;
        }
		
		/// <summary>
        /// Create a new driver
        /// </summary>
        /// <param name="createDriverModel">The model used to create a new driver</param>
        /// <returns>The response after creating the new driver</returns>
        public BaseResponse<CreateDriverResponse> AddDriver(CreateDriverModel createDriverModel) {
            BaseResponse<CreateDriverResponse> infoResponse = new BaseResponse<CreateDriverResponse>();
            List<string> errors = new List<string>();
            // Thirteen checks run over the driver fields, and every failing message is combined.
            // The email goes through its own format check instead of a plain non-empty check.
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Name, ValidationStrings.DriverNameIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.LastName, ValidationStrings.DriverLastnameIsNull));
            errors.AddRange(assistanceValidator.IsDocumentTypeValid(createDriverModel.DocumentType));
            errors.AddRange(assistanceValidator.IsDocumentNumberValid(createDriverModel.DocumentNumber));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.BirthDate, ValidationStrings.DriverBirthDateIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Gender, ValidationStrings.DriverGenderIsNull));
            errors.AddRange(assistanceValidator.IsEmailValid(createDriverModel.Mail));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Address, ValidationStrings.DriverAddressIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.AddressType, ValidationStrings.DriverAddressTypeIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Department, ValidationStrings.DriverDepartmentIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Municipality, ValidationStrings.DriverMunicipalityIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Occupation, ValidationStrings.DriverOccupationIsNull));
            errors.AddRange(assistanceValidator.IsNullOrEmpty(createDriverModel.Phone, ValidationStrings.DriverPhoneIsNull));
            if (errors != null && errors.Any()) {
                // Nothing is sent when any field fails, so a partly valid driver never reaches the
                // repository.
                infoResponse.Exception = new Exception(ValidatorHelper.AppendValidationErrors(errors));
                infoResponse.Data = null;
                return infoResponse;
            }

            try {
                // The model is mapped to a CreateDriverRequest, and the repository response is
                // returned as is.
                CreateDriverRequest driverRequest = policyHelper.CreateAddDriverRequest(createDriverModel);
                CreateDriverResponse response = insurancetRepository.AddDriver(driverRequest);
                infoResponse.Data = response;
                infoResponse.Exception = null;
            } catch (Exception ex) {
                infoResponse.Exception = ex;
                infoResponse.Data = null;
            }
            return infoResponse;
        }

        #endregion

    }
}
