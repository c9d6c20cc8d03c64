/*
 * Sends a health emergency or assistance request after checking the member and the phone number.
 * Validation messages from both validators are gathered first. If there are any, the response
 * carries a plain Exception whose message joins them, and the repository is not called. Otherwise
 * the helper builds the request and the repository sends it, with any send failure stored in
 * Exception.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Validators;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class HealthEmergencyManager : BaseManager
    {
        private IHealthEmergencyRepository healthEmergencyRepository;
        private readonly HealthValidator healthValidator;
        private readonly AssistanceValidator assistanceValidator;

        private readonly HealthEmergencyHelper healthEmergencyHelper;

        public HealthEmergencyManager()
        {
            healthEmergencyRepository = ServiceLocator.Get<IHealthEmergencyRepository>();
            healthValidator = new HealthValidator();
            assistanceValidator = new AssistanceValidator();
            healthEmergencyHelper = new HealthEmergencyHelper();
        }

        public BaseResponse<HealthEmergencyResponse> SendHealthEmergency(HealthMember member, string phone, bool isEmergency, string contractNumber)
        {
            var response = new BaseResponse<HealthEmergencyResponse>();
            var validationErrors = new List<string>();

            // Member errors are added before phone errors, so the joined message keeps that order.
            validationErrors.AddRange(healthValidator.IsHealthMemberValid(member));
            validationErrors.AddRange(assistanceValidator.IsPhoneValid(phone));

            if (validationErrors != null && validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                response.Data = null;
                return response;
            }

            // Built outside the try, so an exception from the helper reaches the caller instead of
            // the response.
            var request = healthEmergencyHelper.CreateHealthEmergencyRequest(member, phone, isEmergency, contractNumber);

            try
            {
                var healthEmergencyResponse = healthEmergencyRepository.SendHealthEmergency(request);

                response.Data = healthEmergencyResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }
    }
}
