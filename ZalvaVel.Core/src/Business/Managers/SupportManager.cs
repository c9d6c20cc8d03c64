/*
 * Validates a reported issue's email and message, then sends it through the resource repository
 * and returns whether it was sent. Validation problems and exceptions from building or sending the
 * request both come back as the response's Exception with Data false.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Support;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Support;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class SupportManager : BaseManager
    {
        private readonly CommonValidator commonValidator;

        private readonly IssueHelper issueHelper;

        private readonly IResourceRepository supportRepository;

        public SupportManager()
        {
            commonValidator = new CommonValidator();
            issueHelper = new IssueHelper();
            supportRepository = ServiceLocator.Get<IResourceRepository>();
        }

        /// <summary>
        /// Sends the issue.
        /// </summary>
        /// <returns>The issue.</returns>
        /// <param name="issue">Issue.</param>
        public BaseResponse<bool> SendIssue(ReportIssueEmail issue)
        {
            BaseResponse<bool> response = new BaseResponse<bool>();

            List<string> validationErrors = new List<string>();

            // The null-conditional access passes null values to the validators for a missing issue
            // instead of throwing here.
            validationErrors.AddRange(commonValidator.IsEmailValid(issue?.Email));

            validationErrors.AddRange(commonValidator.IsNullOrEmpty(issue?.Message, SupportStrings.BodyTextIsNull));

            // Errors from both checks are gathered before this test, so one response lists every
            // problem at once.
            if (validationErrors.Any())
            {
                response.Data = false;
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validationErrors));
                return response;
            }

            try
            {
                ReportIssueRequest request = issueHelper.CreateRequest(issue);

                // Data mirrors the repository's own answer, so a false from it returns with a null
                // Exception, unlike the failure paths.
                bool isIssueSent = supportRepository.SendIssue(request);

                response.Data = isIssueSent;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Data = false;
                response.Exception = exception;
            }

            return response;
        }
    }
}
