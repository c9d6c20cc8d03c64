/*
 * Exposes the refund steps to callers as BaseResponse results: lookups of pending refunds,
 * services, sub-services and requirements go through refundRepository, input checks go through
 * RefundValidator, and file upload, token retrieval and refund creation are thin wrappers over the
 * repository. Each method catches its own exceptions and returns them in Exception, so callers
 * branch on Exception rather than on thrown errors. The validation-only methods never call the
 * repository and set Data to true only when the validator returns no messages; on failure Data
 * keeps its default. refundsHelper shapes the pending refunds and the required file types before
 * they are returned.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Managers
{
    public class RefundsManager : BaseManager
    {
        private readonly IRefundsRepository refundRepository;
        private readonly RefundValidator validator;
        private readonly RefundsHelper refundsHelper;

        /// <summary>
        /// The repository is resolved from ServiceLocator once per manager; the validator and
        /// helper are new instances owned by this manager.
        /// </summary>
        public RefundsManager()
        {
            refundRepository = ServiceLocator.Get<IRefundsRepository>();
            validator = new RefundValidator();
            refundsHelper = new RefundsHelper();
        }

        /// <summary>
        /// isFilter changes only the error reported: when it is true, any failure, whether from the
        /// repository, a null result or the helper, becomes the filter-specific ZalvaVelException.
        /// On success Exception is left unset.
        /// </summary>
        public BaseResponse<IEnumerable<RefundItem>> FetchPendingRefunds(PendingRefund pendingRefund, bool isFilter)
        {
            var response = new BaseResponse<IEnumerable<RefundItem>>();

            try
            {
                var refunds = refundRepository.PendingRefunds(pendingRefund);

                // A null result is turned into an exception so it goes through the same catch
                // mapping as a repository failure.
                if (refunds == null)
                {
                    throw new Exception(RefundStrings.NotFoundRefundPendingDescription);
                }

                response.Data = refundsHelper.FillRefundsData(refunds);
            }
            catch (Exception ex)
            {
                // Without isFilter, an exception whose message equals the not-found-pendings text
                // is reported with the refund-pending description, and every other failure as a
                // NoDataException with the generic error text; the original exception is not kept.
                if (isFilter)
                {
                    response.Exception = new ZalvaVelException(ExceptionStrings.NotFoundPendingsRefundsFilter);
                }
                else if (ex.Message.Equals(ExceptionStrings.NotFoundPendingsRefunds))
                {
                    response.Exception = new ZalvaVelException(RefundStrings.NotFoundRefundPendingDescription);
                }
                else
                {
                    response.Exception = new NoDataException(ExceptionStrings.AnErrorHasOcurred);
                }
            }
            return response;
        }

        /// <summary>
        /// The member is validated before any remote call; on failure Data stays null and Exception
        /// holds the joined messages. A null repository result becomes a NoDataException, while an
        /// empty sequence is returned as Data.
        /// </summary>
        public BaseResponse<IEnumerable<RefundService>> FetchServices(CreateRefundModel refundModel)
        {
            var response = new BaseResponse<IEnumerable<RefundService>>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsFamilyGroupMemberValid(refundModel.Member));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            try
            {
                var refundServices = this.refundRepository.ServiceByBranch(refundModel);

                if (refundServices != null)
                {
                    response.Data = refundServices;
                }
                else
                {
                    response.Exception = new NoDataException(RefundStrings.NoServicesMessages);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        public BaseResponse<IEnumerable<RefundSubService>> FetchSubServiceByService(CreateRefundModel refundModel)
        {
            var response = new BaseResponse<IEnumerable<RefundSubService>>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsFamilyGroupMemberValid(refundModel.Member));
            // Both checks run and their messages are joined, so a caller sees every problem at
            // once rather than only the first.
            validatorErrors.AddRange(this.validator.IsServiceTypeValid(refundModel.Refund.ServiceType));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            try
            {
                // A null result becomes a NoDataException with the no-sub-service message;
                // repository exceptions are returned unchanged.
                var services = this.refundRepository.SubServiceByService(refundModel);

                if (services != null)
                {
                    response.Data = services;
                }
                else
                {
                    response.Exception = new NoDataException(RefundStrings.NoRefundSubService);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Checks email and phone only; Data is true when the validator returns nothing, otherwise
        /// it stays false and Exception carries the joined messages.
        /// </summary>
        public BaseResponse<bool> ValidatePersonalInfoRefund(string email, string phone)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsRefundPersonalInfoValid(email, phone));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            response.Data = true;
            return response;
        }

        /// <summary>
        /// The department is passed with the model to the validator; nothing is sent remotely, and
        /// success leaves Exception null.
        /// </summary>
        public BaseResponse<bool> ValidateModelService(RefundModel refundModel, string department)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsRefundModelServiceValid(refundModel, department));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            response.Data = true;
            return response;
        }

        /// <summary>
        /// Passes the document type, family members and supplier document number to the validator
        /// together; Data stays false on any message.
        /// </summary>
        public BaseResponse<bool> ValidateSupplierInfoRefund(string documentType, List<HealthMember> healthMembers, string documentNumberSupplier)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsRefundSupplierValid(documentType, healthMembers, documentNumberSupplier));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            response.Data = true;
            return response;
        }

        /// <summary>
        /// Runs no validation before the remote call; a non-null result is passed through
        /// refundsHelper.FetchFilesTypeRequired before it is returned, and null becomes a
        /// NoDataException.
        /// </summary>
        public BaseResponse<IEnumerable<RefundRequirement>> FetchRequirements(CreateRefundModel refundModel)
        {
            var response = new BaseResponse<IEnumerable<RefundRequirement>>();

            try
            {
                var requirements = this.refundRepository.RequirementRefunds(refundModel);

                if (requirements != null)
                {
                    response.Data = this.refundsHelper.FetchFilesTypeRequired(requirements);
                }
                else
                {
                    response.Exception = new NoDataException(RefundStrings.NoRefundRequirements);
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Data is true only when the validator reports nothing wrong with the requirement list; no
        /// upload or remote call happens here.
        /// </summary>
        public BaseResponse<bool> ValidateRequirementsRefund(List<RefundRequirement> refundRequirements)
        {
            var response = new BaseResponse<bool>();
            var validatorErrors = new List<string>();
            validatorErrors.AddRange(this.validator.IsRefundRequirementsValid(refundRequirements));

            if (validatorErrors.Any())
            {
                response.Exception = new Exception(ValidatorHelper.AppendValidationErrors(validatorErrors));
                return response;
            }

            response.Data = true;
            return response;
        }

        /// <summary>
        /// The repository's boolean is returned as Data unchanged, so a false result arrives with a
        /// null Exception; only a thrown exception fills Exception.
        /// </summary>
        public BaseResponse<bool> CreateRefund(RefundModel refundModel)
        {
            var response = new BaseResponse<bool>();

            try
            {
                var refundResponse = this.refundRepository.CreateRefund(refundModel);
                response.Data = refundResponse;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// The token is returned as the repository gives it, with no null check, and any exception
        /// is captured in Exception with Data left null.
        /// </summary>
        public BaseResponse<RefundRequirementToken> FetchRequirementToken(string documentNumber)
        {
            var response = new BaseResponse<RefundRequirementToken>();

            try
            {
                var requirementToken = refundRepository.FetchRequirementToken(documentNumber);
                response.Data = requirementToken;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Returns the repository's string result for the uploaded file as Data; a failure comes
        /// back in Exception with Data null.
        /// </summary>
        public BaseResponse<string> SendFileToBlobStorage(RefundUploadFileModel fileModel)
        {
            var response = new BaseResponse<string>();

            try
            {
                var blobResponse = refundRepository.SendFileToBlobStorage(fileModel);
                response.Data = blobResponse;
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            return response;
        }
    }
}
