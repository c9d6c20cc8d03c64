using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Payment;
using ZalvaVel.Droid.Activities.Pocket.Payment;
using ZalvaVel.Droid.Fragments.Pocket;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Money
{
    /// <summary>
    /// Payment methods and payments, on their screens. The gateway leaves every bill unpaid.
    /// </summary>
    [Collection("Backend")]
    public class PaymentTests
    {
        public PaymentTests()
        {
            Screen.SignIn(WalletTests.Marta, WalletTests.MartaPassword);
        }

        [Fact]
        public void CreditCard_OfAMastercard_Inscribed_IsListedAmongThePaymentMethodsWithItsFranchise()
        {
            Screen.Open(typeof(PaymentActivity));
            Screen.Click("Medios de pago");
            Screen.Click("buttonInscription");
            Screen.Click("Tarjeta de crédito");
            Screen.Type("editTextCardNumber", "5555555555554444");
            Screen.Type("editTextCardUserName", "MARTA RUIZ");
            Screen.Type("editTextCardExpirationDate", "1231");
            Screen.Type("editTextCardCvvCode", "321");
            Screen.Click("checkBoxTermsAndConditions");
            Screen.Click("buttonCreditCardConfirm");
            Assert.Contains("La tarjeta quedó inscrita.", Screen.Shown);
            Screen.Click("Continuar");

            Assert.IsType<PaymentMethodsActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"****4444\"", Screen.Shown);
            Assert.Contains(new PaymentManager().FetchPaymentsMethods().Data, x => x.HiddenAccountNumber == "****4444" && x.Image == "ic_mastercard_white");
        }

        [Fact]
        public void CreditCardForm_ShowsEachWrongField_AndSendsNothing()
        {
            var methods = new PaymentManager().FetchPaymentsMethods().Data.Count();
            Screen.Open(typeof(PaymentMethodsActivity));
            Screen.Click("buttonInscription");
            Screen.Click("Tarjeta de crédito");
            Screen.Type("editTextCardNumber", "42424242");
            Screen.Type("editTextCardExpirationDate", "0120");
            Screen.Type("editTextCardCvvCode", "3");
            Screen.Click("buttonCreditCardConfirm");

            foreach (var error in new[] { "textViewCardNumberError", "textViewCardUserNameError", "textViewCardExpirationDateError", "textViewCardcvvCodeError", "textViewTermsAndConditionsError" })
                Assert.Equal(ViewStates.Visible, Screen.View<TextView>(error).Visibility);
            Assert.Equal(methods, new PaymentManager().FetchPaymentsMethods().Data.Count());
        }

        [Fact]
        public void PaymentMethod_Deleted_LeavesTheList()
        {
            var card = new CreditCardInscriptionRequest { DocumentType = Screen.Profile.DocumentType, DocumentNumber = WalletTests.Marta, CreditCardNumber = "4000056655665556", OwnerName = "MARTA RUIZ", Expiration = "1230", CodeSecurity = "123" };
            Assert.Null(new PaymentManager().RegisterCreditCard(card).Exception);
            Screen.Open(typeof(PaymentMethodsActivity));

            var row = (ViewGroup)Screen.Showing("****5556").Parent;
            Screen.Click(row.FindViewById(ZalvaVel.Droid.Resource.Id.frameLayoutPaymentsDelete));
            Screen.Click("Sí, eliminarlo");

            Assert.DoesNotContain("****5556", Screen.Shown);
            Assert.DoesNotContain(new PaymentManager().FetchPaymentsMethods().Data, x => x.HiddenAccountNumber == "****5556");
        }

        [Fact]
        public void TransactionStatus_ShowsTheBillUnpaid_AndLeadsToThePaymentHistory()
        {
            var holder = new PaymentHolder { Reference = "OR-9301", Source = "IPSRDS", DocumentType = Screen.Profile.DocumentType, DocumentNumber = WalletTests.Marta, Amount = 18000, ReturnUrl = "midenex://appzalvavel/pago", Description = "COPAGO CITA MÉDICA" };
            var payment = new AppointmentPaymentManager().GetPaymentInfo(holder).Data;

            Screen.Open(typeof(TransactionStatusActivity), Extras(payment.IdTransaction, WalletTests.Marta));
            Assert.Equal("OR-9301", Screen.View<TextView>("paymentReferenceNumber").Text);
            Assert.Contains("pendiente", Screen.View<TextView>("title").Text);

            Screen.Click("Historial de pagos");
            Screen.Click("OR-9301");
            Assert.IsType<PaymentHistoryDetailActivity>(AppHost.CurrentActivity);
            Assert.Equal("La transacción está pendiente de pago", Screen.View<TextView>("status").Text);
            Assert.Equal("$ 18.000,00", Screen.View<TextView>("value").Text);
        }

        [Fact]
        public void TransactionStatus_OfAnUnknownBill_SaysSo_AndOffersTheHistory()
        {
            Screen.Open(typeof(TransactionStatusActivity), Extras("000", WalletTests.Marta));
            Assert.Contains(PaymentStrings.TransactionStatusFailed, Screen.Shown);

            Screen.Click("Historial de pagos");

            Assert.IsType<PaymentHistoryActivity>(AppHost.CurrentActivity);
        }

        [Fact]
        public void PaymentHistory_WithNoPayments_SaysSo()
        {
            Screen.Open(typeof(PaymentHistoryActivity), Extras(null, BackendFixture.Andres));

            Assert.Contains(PaymentStrings.PaymentHistoryEmpty, Screen.Shown);
        }

        private static Bundle Extras(string paymentReference, string documentNumber)
        {
            var extras = new Bundle();
            extras.PutString(SharedKeys.Description, "Copago de la cita");
            extras.PutString(SharedKeys.PaymentReference, paymentReference);
            extras.PutString(SharedKeys.DocumentNumberBundle, documentNumber);
            return extras;
        }

        [Fact]
        public void MovementsList_ChangedToACardsMovements_ShowsThemAndItsSpacer()
        {
            Screen.Open(typeof(PaymentMethodsActivity));
            var list = Screen.View<RecyclerView>("paymentsCards");
            var movements = new MethodMovementsAdapter();
            list.SetAdapter(movements);
            movements.ChangeMovements(new[] { "PAGO SOAT", "PAGO HOGAR" }.Select(x => new PaymentMovement { Description = x, CompanyName = "SEGUROS", Date = "2026-03-01" }).ToList());

            Assert.Equal(3, list.ChildCount);
            Assert.Contains("Pago Hogar", Screen.Shown);
        }
    }
}
