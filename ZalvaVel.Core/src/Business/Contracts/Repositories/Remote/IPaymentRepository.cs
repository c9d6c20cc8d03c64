/*
 * Remote payment-method calls: list the methods, delete one, enroll a credit card, and associate
 * or disassociate an account. Delete, enrollment and disassociation return sequences, while
 * listing and association return a single response.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IPaymentRepository
    {
        PaymentMethodResponse FetchPaymentMethods();

        IEnumerable<CreditCardDeleteResponse> DeletePaymentMethod(DeletePaymentMethodRequestDto request);

        IEnumerable<CreditCardInscriptionResponse> CreditCardInscriptionPayment(CreditCardInscriptionRequest request);

        AssociateAccountResponse AssociateAccount(AssociateAccountRequest request);

        IEnumerable<AssociateAccountResponse> DisassociateAccount(AssociateAccountRequest request);
    }
}
