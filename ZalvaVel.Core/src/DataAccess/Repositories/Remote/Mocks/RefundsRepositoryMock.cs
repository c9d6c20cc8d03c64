/*
 * Implements the refunds repository contract with fixed outcomes. Each outcome is chosen by
 * comparing a supplier, a member DNI or a document number against the class constants. Depending
 * on the input, a method returns a one-element list built from builder defaults, an empty list,
 * null or a fixed string, or it throws a plain System.Exception, so each branch of a caller can be
 * reached by choosing an input. No state is kept, so calls may come in any order.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Refund;
using RefundRequirementResponse = ZalvaVel.Core.Business.Dtos.ClaimService.RefundRequirementResponse;
using RefundRequirementToken = ZalvaVel.Core.Business.Dtos.ClaimService.RefundRequirementToken;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class RefundsRepositoryMock : IRefundsRepository
    {
        /// <summary>
        /// firstDocumentNumber is the only document number that yields data in the member-based
        /// methods and FetchRequirementToken. firstDni repeats its digits with a C prefix, but no
        /// method relates the two.
        /// </summary>
        private const string firstDocumentNumber = "98111111";
        private const string firstDni = "C98111111";
        private const string secondDni = "C51515151";
        private const string thirdDni = "R10101010";
        /// <summary>
        /// These states are written into the Refund built for firstDni and thirdDni in
        /// PendingRefunds.
        /// </summary>
        private const string stateEvaluation = "EN EVALUACION";
        private const string stateNotAuthorized = "NO AUTORIZADO";

        public bool CreateRefund(RefundModel request)
        {
            // Only firstDni and secondDni succeed. Any other supplier, including thirdDni or null,
            // throws System.Exception.
            switch(request.Supplier)
            {
                case firstDni:
                case secondDni:
                    return true;
                default:
                    throw new System.Exception();
            }
        }
        public IEnumerable<Refund> PendingRefunds(PendingRefund pendingRefund)
        {
            // Each known DNI yields a one-element list that differs only in state: EN EVALUACION,
            // builder defaults, or NO AUTORIZADO. Unknown DNIs return null, not an empty list, so
            // callers have to test for null.
            switch (pendingRefund.DniMember)
            {
                case firstDni:
                    //Query state
                    Refund refund = new RefundBuilder().WithState(stateEvaluation).Build();
                    return new List<Refund>
                    {
                        refund
                    };
                case secondDni:
                    //Nullable data
                    Refund refundNullable = new RefundBuilder().Build();
                    return new List<Refund>
                    {
                        refundNullable
                    };
                case thirdDni:
                    //Other state
                    Refund refundOtherState = new RefundBuilder().WithState(stateNotAuthorized).Build();
                    return new List<Refund>
                    {
                        refundOtherState
                    };
                default:
                    return null;
            }
        }
        public IEnumerable<RefundService> ServiceByBranch(CreateRefundModel refundModel)
        {
           // The comparison is ordinal and case-sensitive, and Member and DocumentNumber must be
           // non-null. A match gives one default RefundService; anything else gives an empty list,
           // never null.
           if (refundModel.Member.DocumentNumber.Equals(firstDocumentNumber))
           {
                var refundService = new RefundServiceBuilder().Build();
                var refundsServices = new List<RefundService>();
                refundsServices.Add(refundService);
                return refundsServices;
           } else
           {
                return new List<RefundService>();
           }
        }

        public IEnumerable<RefundSubService> SubServiceByService(CreateRefundModel refundModel)
        {
            // Follows the same rule as ServiceByBranch: one default RefundSubService on a match,
            // otherwise an empty list.
            if (refundModel.Member.DocumentNumber.Equals(firstDocumentNumber))
            {
                var refundSubService = new RefundSubServiceBuilder().Build();
                var refundsSubServices = new List<RefundSubService>();
                refundsSubServices.Add(refundSubService);

                return refundsSubServices;
            }
            else
            {
                return new List<RefundSubService>();
            }
        }

        public IEnumerable<RefundRequirementResponse> RequirementRefunds(CreateRefundModel refundModel)
        {
            // Unlike the two methods above, a non-matching document number throws here instead of
            // returning an empty list.
            if (refundModel.Member.DocumentNumber.Equals(firstDocumentNumber))
            {
                var refundRequirementResponse = new RefundRequirementResponseBuilder().Build();
                var refundRequirementResponses = new List<RefundRequirementResponse>();
                refundRequirementResponses.Add(refundRequirementResponse);

                return refundRequirementResponses;
            }
            else
            {
                throw new System.Exception();
            }

        }

        public RefundRequirementToken FetchRequirementToken(string documentNumber)
        {
            // Only firstDocumentNumber gets a default token; any other non-null value throws.
            if (documentNumber.Equals(firstDocumentNumber))
            {
                return new RefundRequirementTokenBuilder().Build();
            }
            else
            {
                throw new System.Exception();
            }
        }

        public string SendFileToBlobStorage(RefundUploadFileModel fileModel)
        {
            // The upload succeeds only for the literal token tokenBlobStorageCreated and then
            // returns the fixed string fileUpload. The file content is never read.
            if(fileModel.TokenBlobStorage.Equals("tokenBlobStorageCreated"))
            {
                return "fileUpload";
            } 
            else
            {
                throw new System.Exception();
            }
        }
    }
}
