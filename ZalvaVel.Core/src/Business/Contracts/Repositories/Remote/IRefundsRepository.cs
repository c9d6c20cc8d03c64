/*
 * Remote refund calls: create a refund with a bool result and list pending refunds. Services by
 * branch, sub-services by service and requirements are each looked up from a CreateRefundModel.
 */
using System;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Models.Refunds;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IRefundsRepository
    {
        bool CreateRefund(RefundModel request);
        IEnumerable<Refund> PendingRefunds(PendingRefund pendingRefund);

        IEnumerable<RefundService> ServiceByBranch(CreateRefundModel refundModel);

        IEnumerable<RefundSubService> SubServiceByService(CreateRefundModel refundModel);

        IEnumerable<RefundRequirementResponse> RequirementRefunds(CreateRefundModel refundModel);

        /// <summary>
        /// Looks up the requirement token by a document number string.
        /// </summary>
        RefundRequirementToken FetchRequirementToken(String documentNumber);
        /// <summary>
        /// Uploads the file the model describes and returns a string result.
        /// </summary>
        string SendFileToBlobStorage(RefundUploadFileModel refundUploadFileModel);

    }
}
