using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Xunit;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Activities.Pocket.Payment;
using ZalvaVel.Tests.Backend;

namespace ZalvaVel.Tests.Money
{
    /// <summary>
    /// The wallet's jobs, done on its screens by a user of the data file whose wallet no other test touches.
    /// </summary>
    [Collection("Backend")]
    public class WalletTests
    {
        public const string Marta = "43555666";
        public const string MartaPassword = "8642";

        public WalletTests()
        {
            Screen.SignIn(Marta, MartaPassword);
        }

        [Fact]
        public void Withdrawal_TakesTheWholeBalanceToTheChosenAccount_AndIsShownInProgress()
        {
            Screen.Open(typeof(PocketMainMenuActivity));
            Screen.Click("Mi saldo");
            Assert.Equal("$ 135.000", Screen.View<TextView>("textViewPocketBalanceAmount").Text);

            Screen.Click("buttonBalancePocketWithdrawal");
            Screen.Click("45566677788");
            Assert.Equal("$ 135.000", Screen.View<TextView>("textViewWithdrawalDetailAmountAmount").Text);
            Screen.Click("buttonWithdrawalDetailConfirm");
            Assert.Contains("Resumen del retiro", Screen.Shown);
            Screen.Click("Aceptar");

            Assert.IsType<PocketActivity>(AppHost.CurrentActivity);
            Assert.Equal("$ 0", Screen.View<TextView>("textViewPocketBalanceAmount").Text);
            Assert.Equal("1", Screen.View<TextView>("textViewWitdrawInProgressNumber").Text);
            Screen.Pick("recyclerViewWithdrawInProgressWithdrawals", 0);
            Assert.IsType<WithdrawInProgressActivity>(AppHost.CurrentActivity);
            Assert.Contains("Devolución De Prima", Screen.Shown);
            var sent = new BalanceManager().FetchWithdrawsInProgress().Data.Single().Payments.Select(x => x.CodeAdvertisement);
            Assert.Equal(new[] { "PG-2001", "PG-2002" }, sent.OrderBy(x => x));
        }

        [Fact]
        public void History_ListsTheDoneWithdrawals_AndTheDetailShowsTheirPayments()
        {
            Screen.Open(typeof(PocketActivity));
            Screen.Click("textViewBalancePocketHistory");
            Screen.Click("- $ 60.000");

            Assert.IsType<PocketHistoryDetailActivity>(AppHost.CurrentActivity);
            Assert.Equal("Comprobante CP-950", Screen.View<TextView>("pocket_history_detail_voucher_text_view").Text);
            Assert.Equal("45566677788", Screen.View<TextView>("pocket_history_detail_number_text_view").Text);
            Assert.Equal("Reembolso De Gastos Médicos", Screen.View<TextView>("txtview_history_detail_description").Text);
        }

        [Fact]
        public void BankAccount_Inscribed_IsOfferedForWithdrawals()
        {
            FillNequiAccount("3157654321", "3157654321");
            Screen.Click("checkBox_bank_inscription_terms_and_conditions");
            Screen.Click("button_bank_inscription_confirm");
            Screen.Click("btn_Possitive");

            Assert.IsType<BankAccountActivity>(AppHost.CurrentActivity);
            Assert.Contains("\"3157654321\"", Screen.Shown);
            Assert.Contains(new BankAccountManager().FetchRegisteredAccounts().Data, x => x.BankAccount == "3157654321" && x.BankIdentifier == "1507");
        }

        [Fact]
        public void BankAccountForm_ShowsAWrongLengthAMismatchAndUncheckedTerms_AndSendsNothing()
        {
            FillNequiAccount("99887", "99886");
            Screen.Click("button_bank_inscription_confirm");

            Assert.IsType<BankAccountInscriptionFormActivity>(AppHost.CurrentActivity);
            foreach (var error in new[] { "textView_bank_inscription_account_number_error", "textView_bank_inscription_account_number_confirm_error", "textView_bank_inscription_terms_and_conditions_error" })
                Assert.Equal(ViewStates.Visible, Screen.View<TextView>(error).Visibility);
            Assert.DoesNotContain(new BankAccountManager().FetchRegisteredAccounts().Data, x => x.BankAccount.StartsWith("9988"));
        }

        [Fact]
        public void Withdrawal_OfAnEmptyWallet_IsRefused()
        {
            Screen.SignIn(BackendFixture.Andres, BackendFixture.AndresPassword);
            Screen.Open(typeof(PocketActivity));
            Assert.Contains("No tienes movimientos.", Screen.Shown);

            Screen.Click("buttonBalancePocketWithdrawal");

            Assert.IsType<PocketActivity>(AppHost.CurrentActivity);
            Assert.Equal("No puedes retirar en este momento.", AppHost.LastToast);
        }

        private static void FillNequiAccount(string number, string confirmation)
        {
            Screen.Open(typeof(BankAccountActivity));
            Screen.Click("buttonBackAccountAccountIncription");
            Screen.Click("Nequi");
            Screen.Type("edit_text_bank_inscription_account_number", number);
            Screen.Type("edit_text_bank_inscription_account_number_confirm", confirmation);
        }
    }
}
