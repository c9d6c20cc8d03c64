/*
 * Shows the bank-account enrollment list for withdrawals, built from the bank options factory on
 * the shared inscription base, and returns to the bank account screen after a successful
 * enrollment. Every option tap records that return screen and passes the option to the base
 * selection flow, with no credit card branch. A named tracking transaction stays open while the
 * screen is visible, from OnStart to OnStop.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Factories.Pocket;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Activities.Pocket.AccountInscription
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class WithdrawlBankAccountInscriptionActivity : BaseBankAccountInscription
    {
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_account_inscription;
        protected override Type SuccessfullInscriptionReturnActivity => typeof(BankAccountActivity);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = PocketStrings.BankAccountInscription;
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Opened each time the screen becomes visible; OnStop must use the same name so the
            // start and stop pair up.
            AXATrackingEvents.StartTransaction("BALANCEBANKACCOUNTINSCRIPTIONTRANSACTION");
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Closes the transaction opened in OnStart, after the base stop has run.
            AXATrackingEvents.StopTransaction("BALANCEBANKACCOUNTINSCRIPTIONTRANSACTION");
        }

        protected override IEnumerable<BankAccountOption> GetItemsForMenu() => new PocketBankOptionsFactory().CreateFactory();

        protected override void SetLabels()
        {
            TextViewBankAccountIncriptionTitle.Text = PocketStrings.BankAccountInscriptionTitle;
            TextViewBankAccountIncriptionDescription.Text = PocketStrings.BankAccountInscriptionDescription;
            SetItemsToRecycler();
        }

        protected override void BankAccountOptionsAdapter_OnItemClick(object sender, BankAccountOption bankAccountOption)
        {
            // Recorded before the option is handled, as in the payment variant, so the base flow
            // has the return screen when it acts on the selection.
            PutSuccessInscriptionReturnActivity();
            BankAccountOptionSelected(bankAccountOption);
        }
    }
}
