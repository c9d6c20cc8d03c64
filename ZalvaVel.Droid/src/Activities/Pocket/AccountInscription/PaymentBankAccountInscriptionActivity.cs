/*
 * Shows the list of payment methods a user can enroll, built from the bank-and-credit-card options
 * factory, on top of the shared bank-account inscription base. Each tap first records where a
 * successful enrollment should return, which is the payment methods screen. It then opens the
 * credit card form for the credit card option, or hands any other option to the base selection
 * flow.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket.CreditCardInscription;
using ZalvaVel.Droid.Activities.Pocket.Payment;
using ZalvaVel.Droid.Factories.Pocket;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Pocket;

namespace ZalvaVel.Droid.Activities.Pocket.AccountInscription
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class PaymentBankAccountInscriptionActivity : BaseBankAccountInscription
    {
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_account_inscription;
        /// <summary>
        /// The screen a successful enrollment returns to in this variant.
        /// </summary>
        protected override Type SuccessfullInscriptionReturnActivity => typeof(PaymentMethodsActivity);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Title = PocketStrings.Enroll;
        }

        #region Override Methods

        /// <summary>
        /// Any menu item, including the toolbar back arrow, is treated as back navigation before
        /// the base handler runs.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return base.OnOptionsItemSelected(item);
        }

        protected override void BankAccountOptionsAdapter_OnItemClick(object sender, BankAccountOption bankAccountOption)
        {
            // Runs before either branch, so it applies whichever route the tapped option takes.
            PutSuccessInscriptionReturnActivity();
            // The null/empty check guards the Equals call; only an identifier exactly equal to
            // "CreditCard" (case-sensitive) opens the card form instead of the base flow.
            if (!string.IsNullOrEmpty(bankAccountOption.BankIdentifier) && bankAccountOption.BankIdentifier.Equals("CreditCard"))
            {
                IntentHelper.Navigate(ActionType.Activity, typeof(CreditCardInscriptionActivity), true, BankConfigurationBundle);
                return;
            }

            BankAccountOptionSelected(bankAccountOption);
        }

        protected override IEnumerable<BankAccountOption> GetItemsForMenu() => new PocketBankCreditCardOptionsFactory().CreateFactory();

        protected override void SetLabels()
        {
            TextViewBankAccountIncriptionTitle.Text = PocketStrings.PaymentsInscriptionTitle;
            // This variant has no description text, so the view is removed from the layout rather
            // than left blank.
            TextViewBankAccountIncriptionDescription.Visibility = ViewStates.Gone;
            SetItemsToRecycler();
        }

        #endregion
    }
}
