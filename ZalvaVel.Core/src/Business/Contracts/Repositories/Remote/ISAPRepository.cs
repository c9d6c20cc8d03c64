/*
 * Remote payment calls: submit a payment, query one transaction's status and list past
 * transactions. The history uses the same response type as a status query.
 */
using System.Collections.Generic;
using System.Dynamic;
using ZalvaVel.Core.Business.Dtos.Payments;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface ISAPRepository
    {
        PaymentResponse Pay(PaymentRequest request);
        PaymentTransactionResponse FetchTransactionStatus(PaymentTransactionRequest request);
        IList<PaymentTransactionResponse> PaymentHistory(PaymentHistoryRequest request);
    }
}
