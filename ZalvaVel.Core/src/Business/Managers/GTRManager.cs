/*
 * Connects the logged-in user to the GTR service through its repository, identifying the user by
 * the document type and number from the cached login profile. Each method returns a BaseResponse.
 * When the service marks a reply as unsuccessful, the reply stays in Data but a NoDataException is
 * also set, so callers must check Exception even when Data is present. GetDashboardURL makes no
 * remote call and only formats the access token into a resource URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.GTRService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class GTRManager : BaseManager
    {
        private readonly IGTRRepository GTRRepository;
        private readonly GTRValidator validator;

        public GTRManager()
        {
            GTRRepository = ServiceLocator.Get<IGTRRepository>();
            validator = new GTRValidator();
        }

        public BaseResponse<GTRResponse> VerifyHealthPilot()
        {
            var response = new BaseResponse<GTRResponse>();

            // Only this method checks for a session. Without one it returns
            // AuthenticationRequiredException before touching the cached profile.
            if (!AuthenticationStore.UserIsLoggedIn)
            {
                response.Data = null;
                response.Exception = new AuthenticationRequiredException();
                return response;
            }

            try
            {
                LoginResponse profile = AuthenticationStore.CachedProfile;

                var gtrResponse = GTRRepository.VerifyHealthPilot(profile.DocumentType, profile.DocumentNumber);
                response.Data = gtrResponse;

                // When HasAccess is false the reply stays in Data and AccessDenied is set as the
                // Exception.
                if (gtrResponse.HasAccess)
                {
                    response.Exception = null;
                }
                else
                {
                    response.Exception = new NoDataException(GTRStrings.AccessDenied);
                }
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }

            return response;
        }

        public BaseResponse<GTRFitnessResponse> SendFitnessActivities(FitnessModel request)
        {
            var response = new BaseResponse<GTRFitnessResponse>();
            var validationErrors = new List<string>();
            // Only the activity list is validated; any AccountData supplied by the caller is
            // replaced below.
            validationErrors.AddRange(validator.IsFitnessActivitiesValid(request.FitnessActivities));


            if (validationErrors != null && validationErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));

                response.Data = null;
                return response;
            }

            try
            {
                LoginResponse profile = AuthenticationStore.CachedProfile;
                request.AccountData = new Person();
                // The account id is the document type and number joined with no separator, so type
                // "CC" and number "123" give "CC123".
                request.AccountData.AccountId = $"{profile.DocumentType}{profile.DocumentNumber}";

                var gtrResponse = GTRRepository.SendFitnessActivities(request);
                response.Data = gtrResponse;

                // A reply with Success false is kept in Data alongside a FailedSynchronization
                // NoDataException.
                if (gtrResponse.Success)
                {
                    response.Exception = null;
                }
                else
                {
                    response.Exception = new NoDataException(GTRStrings.FailedSynchronization);
                }
            }
            catch (Exception exception)
            {
                response.Data = null;
                response.Exception = exception;
            }

            return response;
        }

        public BaseResponse<string> GetDashboardURL()
        {
            var response = new BaseResponse<string>();

            try
            {
                LoginResponse profile = AuthenticationStore.CachedProfile;

                // The access token is inserted into the FitnessActivityURL format string. A
                // malformed format or a missing profile ends in the catch with Data null.
                var URL = String.Format(GTRStrings.FitnessActivityURL, profile.AccessToken);

                response.Data = URL;

                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }

            return response;
        }
    }
}
