using System.Linq;
using Xunit;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Payments;

namespace ZalvaVel.Tests.Backend
{
    [Collection("Backend")]
    public class PocketTests
    {
        private readonly BackendFixture backend;

        public PocketTests(BackendFixture backend)
        {
            this.backend = backend;
            Screen.SignIn();
        }

        [Fact]
        public void CreditCard_Registered_IsAPaymentMethod_CanBeTiedToAPolicy_AndDeleted()
        {
            var manager = new PaymentManager();
            var card = new CreditCardInscriptionRequest { DocumentType = Screen.Profile.DocumentType, DocumentNumber = BackendFixture.Laura, CreditCardNumber = "4111 1111 1111 1111", OwnerName = "LAURA GOMEZ", Expiration = "12/35", CodeSecurity = "123" };

            Assert.Equal("Tarjeta inscrita", manager.RegisterCreditCard(card).Data.Single().Message);
            card.Expiration = "01/20";
            Assert.NotNull(manager.RegisterCreditCard(card).Exception);
            var method = manager.FetchPaymentsMethods().Data.Single(x => x.Franchise == "VISA");
            Assert.Equal("****1111", method.HiddenAccountNumber);

            var policy = new AssociateAccountRequest { Pointer = method.DebtorPointer, Policy = "AU-300123", Ramo = "040" };
            Assert.NotNull(manager.AssociateAccount(policy).Data);
            Assert.NotNull(manager.AssociateAccount(policy).Exception);
            Assert.Null(manager.DisassociateAccount(policy).Exception);
            Assert.Null(manager.DeletePaymentMethod(method).Exception);
            Assert.DoesNotContain(manager.FetchPaymentsMethods().Data, x => x.Franchise == "VISA");
        }

        [Fact]
        public void Payment_ApprovedByTheTestsOwnCall_ReadsApproved_AndIsNotPaidAgain()
        {
            var manager = new AppointmentPaymentManager();
            var holder = new PaymentHolder { Reference = "OR-9001", Source = "IPSRDS", DocumentType = Screen.Profile.DocumentType, DocumentNumber = BackendFixture.Laura, Amount = 18000, ReturnUrl = "midenex://appzalvavel/pago", Description = "COPAGO CITA MÉDICA" };

            var payment = manager.GetPaymentInfo(holder).Data;

            Assert.True(backend.Post($"/pruebas/pagos/{payment.IdTransaction}/APROBADO").IsSuccessStatusCode);
            Assert.Equal("APROBADO", manager.GetTransactionStatus(payment.IdTransaction).Data.Status);
            Assert.NotNull(manager.GetPaymentInfo(holder).Exception);
        }
    }
}
