/*
 * A result screen after a payment that looks up the status of one payment reference and offers two
 * exits: the main menu, or the payment history for the document number. OnCreate injects views and
 * reads description, reference and document number from the intent. It then sets static texts and
 * button handlers, and starts the status request with progress shown. On success the title,
 * reference and, if present, authorization number are filled and content is shown. On failure a
 * confirmation-style state offers exits through OnClick. Back does nothing, so the user leaves
 * only through these buttons.
 */
using System;
using Android.App;
using Android.Content.PM;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Payments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Payment;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Payment;
using Android.OS;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Views;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Activities.Payment
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class TransactionStatusActivity : BaseActivity, View.IOnClickListener
    {
        private TransactionStatusViewModel transactionStatusViewModel;
        /// <summary>
        /// Both strings are filled by GetExtras, which OnCreate calls before SetLabels and
        /// FetchTransactionStatus read them.
        /// </summary>
        private string description;
        private string paymentReference;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.title)]
        TextView title;

        [InjectView(Resource.Id.paymentDescription)]
        TextView paymentDescription;

        [InjectView(Resource.Id.paymentReferenceLabel)]
        TextView paymentReferenceLabel;

        [InjectView(Resource.Id.paymentReferenceNumber)]
        TextView paymentReferenceNumber;

        [InjectView(Resource.Id.dividier)]
        View dividier;

        [InjectView(Resource.Id.authorizationNumberLabel)]
        TextView authorizationNumberLabel;

        [InjectView(Resource.Id.authorizationNumber)]
        TextView authorizationNumber;

        [InjectView(Resource.Id.positiveButton)]
        Button positiveButton;

        [InjectView(Resource.Id.negativeButton)]
        Button negativeButton;

        /// <summary>
        /// Forwarded to the history screen and sent as the analytics label for both exits.
        /// </summary>
        private string documentNumber;

        /// <summary>
        /// Together with the empty OnBackPressed, this leaves the screen's buttons as its only way
        /// out.
        /// </summary>
        protected override bool EnableBackNavigation => false;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_transaction_status;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            GetExtras();
            SetLabels();
            FetchTransactionStatus();
        }

        public override void OnBackPressed()
        {
            // override to prevent navigation
        }

        void SetTransactionData(PaymentTransactionResponse transactionStatus)
        {
            // StatusPayment is used as a format string whose placeholder receives
            // StatusTextComplete.
            title.Text = string.Format(PaymentStrings.StatusPayment,transactionStatus.StatusTextComplete);            
            paymentReferenceNumber.Text = transactionStatus.Reference;
            SetAuthorizationNumber(transactionStatus.IdTransaction);
        }

        void SetAuthorizationNumber(string authorizationNumberText)
        {
            // For a null or empty id nothing is changed, so the divider, label and number keep
            // whatever visibility the layout gives them.
            if (!string.IsNullOrEmpty(authorizationNumberText))
            {
                dividier.Visibility = ViewStates.Visible;
                authorizationNumberLabel.Visibility = ViewStates.Visible;
                authorizationNumber.Visibility = ViewStates.Visible;
                authorizationNumber.Text = authorizationNumberText;
            }
        }

        void SetLabels()
        {
            paymentDescription.Text = description;
            paymentReferenceLabel.Text = PaymentStrings.PaymentReference;
            authorizationNumberLabel.Text = PaymentStrings.AuthorizationNumber;
            positiveButton.Text = CommonStrings.Agree;
            // Handlers are added with +=, and since SetLabels runs once per OnCreate each button
            // gets a single handler.
            positiveButton.Click += PositiveButton_Click;
            negativeButton.Text = PaymentStrings.PaymentHistory;
            negativeButton.Click += NegativeButton_Click;

        }

        void FetchTransactionStatus()
        {
            stateLayout.ShowProgress();
            transactionStatusViewModel = GetViewModel(typeof(TransactionStatusViewModel)) as TransactionStatusViewModel;
            // paymentReference must already be set by GetExtras, which OnCreate calls first.
            transactionStatusViewModel.SetRequest(paymentReference);
            ViewModelManager.AddViewModel(transactionStatusViewModel, TransactionStatusSuccess, TransactionStatusError);
            transactionStatusViewModel.InitObserver();
        }

        void GetExtras()
        {
            description = Intent.GetStringExtra(SharedKeys.Description);
            paymentReference = Intent.GetStringExtra(SharedKeys.PaymentReference);
            documentNumber = Intent.GetStringExtra(SharedKeys.DocumentNumberBundle);
        }

        void GoToPaymentHistory()
        {
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.DocumentNumberBundle, documentNumber);
            // The history screen reads the document number from DocumentNumberBundle, the same key
            // used here.
            IntentHelper.Navigate(ActionType.Activity, typeof(PaymentHistoryActivity), bundle);
        }

        void RegisterPositiveButtonAnalytics()
        {
            // The document number is the event label, so it is null if the extra was missing.
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Copago, GoogleAnalyticsStrings.GotMainMenu, documentNumber);
        }

        void RegisterNegativeButtonAnalytics()
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Copago, GoogleAnalyticsStrings.PaymentHistory, documentNumber);
        }

        void PositiveButton_Click(object sender, EventArgs e)
        {
            RegisterPositiveButtonAnalytics();
            GoToMainMenu();
        }

        void NegativeButton_Click(object sender, EventArgs e)
        {
            RegisterNegativeButtonAnalytics();
            GoToPaymentHistory();
        }

        void TransactionStatusError(Exception error)
        {
            // The error path reuses the state layout's confirmation view, giving both of its
            // buttons this activity as listener and the same texts as the content buttons.
            stateLayout.SetConfirmationImageResource(Resource.Drawable.imgNoService); // Generic error
            stateLayout.SetConfirmationText(PaymentStrings.TransactionStatusFailed);
            stateLayout.SetConfirmationPossitiveText(CommonStrings.Agree);
            stateLayout.SetConfirmationNegativeText(PaymentStrings.PaymentHistory);
            stateLayout.SetConfirmationPossitiveOnClickListener(this);
            stateLayout.SetConfirmationNegativeOnClickListener(this);
            stateLayout.ShowConfirmation();
        }

        void TransactionStatusSuccess(BaseResponse<PaymentTransactionResponse> response)
        {
            // response.Data is passed straight to SetTransactionData before the content replaces
            // the progress state.
            SetTransactionData(response.Data);
            stateLayout.ShowContent();
        }

        public void OnClick(View v)
        {
            // Routing is by view id. A view whose id is buttonRetryFetch goes to the main menu,
            // and any other id opens the payment history.
            switch (v.Id)
            {
                case Resource.Id.buttonRetryFetch:
                    RegisterPositiveButtonAnalytics();
                    GoToMainMenu();
                    break;

                default:
                    RegisterNegativeButtonAnalytics();
                    GoToPaymentHistory();
                    break;
            }
        }

    }
}
