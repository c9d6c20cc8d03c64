/*
 * Shows the details of a pocket-balance withdrawal to a registered bank account and submits it
 * when the user confirms. OnCreate reads the balance and account JSON from the launching Intent,
 * fills the labels and the movements list from them, and builds a WithdrawBalanceRequest that is
 * handed to a view model registered with ViewModelManager. Nothing is sent until the confirm
 * button is pressed while connected, which starts the view model's observer. Either outcome opens
 * the shared confirmation activity with a parcel describing success or error, and that parcel
 * names PocketActivity as the next screen.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Pocket.Withdrawals;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.ViewModels.Pocket;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Pocket
{
    /// <summary>
    /// SingleTop makes Android reuse an instance already at the top of the task instead of stacking
    /// a second copy.
    /// </summary>
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleTop)]
    public class WithdrawalActivity : BaseActivity
    {
        #region Objects

        WithdrawalPaymentsAdapter withdrawalPaymentsAdapter;
        /// <summary>
        /// Built by ConfigWithdrawRequest from balanceResponse and registeredAccountResponse, so it
        /// only holds valid data after GetWithdrawDetail has run.
        /// </summary>
        WithdrawBalanceRequest withdrawalBalanceRequest;
        WithdrawRequestViewModel withdrawRequestViewModel;
        /// <summary>
        /// Deserialized from the Intent extras in GetWithdrawDetail; SetLabels, ConfigRecyclerView
        /// and ConfigWithdrawRequest all read it afterwards.
        /// </summary>
        BalanceResponse balanceResponse;
        CurrencyHelper currencyHelper;
        BankAccountHelper bankAccountHelper;
        PlatformResourceHelper resourceHelper;
        RegisteredAccountResponse registeredAccountResponse;

        #endregion

        #region BindViews

        /// <summary>
        /// The InjectView fields stay null until Cheeseknife.Inject runs in OnCreate.
        /// </summary>
        [InjectView(Resource.Id.textViewWithdrawalDetailAmount)] TextView textViewWithdrawalDetailAmountTitle;
        [InjectView(Resource.Id.textViewWithdrawalDetailAmountAmount)] TextView textViewWithdrawalDetailAmount;
        [InjectView(Resource.Id.textViewWithdrawalDetailAccount)] TextView textViewWithdrawalDetailAccountTitle;
        [InjectView(Resource.Id.imageViewWithdrawalDetailIcon)] ImageView imageViewWithdrawalDetailImageIcon;
        [InjectView(Resource.Id.textViewWithdrawalDetailAccountBankName)] TextView textViewWithdrawalDetailBankName;
        [InjectView(Resource.Id.textViewWithdrawalDetailAccountAccountNumber)] TextView textViewWithdrawalDetailAccontNumber;
        [InjectView(Resource.Id.textViewwithdrawalpaymentsDetailsTitle)] TextView textViewWithdrawalDetailPaymentsTitle;
        [InjectView(Resource.Id.recyclerViewWithdrawalDetailPayments)] RecyclerView recyclerViewWithdrawalDetailPayments;
        [InjectView(Resource.Id.buttonWithdrawalDetailConfirm)] Button buttonWithdrawalDetailConfirm;
        [InjectView(Resource.Id.stateLayout)] StateLayout stateLayout;

        #endregion

        #region Properties

        /// <summary>
        /// Get value that indicates if back navigation is enabled.
        /// </summary>
        protected override bool EnableBackNavigation => true;

        /// <summary>
        /// Get value that representes the activity theme.
        /// </summary>
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        /// <summary>
        /// Get reference to layout to be render.
        /// </summary>
        protected override int LayoutResource => Resource.Layout.activityPocketWithdrawal;

        #endregion

        #region Activity lyfecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Binds the InjectView fields; it has to come before SetLabels, which writes to them.
            Cheeseknife.Inject(this);

            Title = PocketStrings.Detail;

            currencyHelper = new CurrencyHelper();
            bankAccountHelper = new BankAccountHelper();
            resourceHelper = new PlatformResourceHelper(this);

            // Order matters: GetWithdrawDetail fills the two responses that SetLabels and
            // ConfigViewModel read, so moving it later would make those calls dereference null.
            GetWithdrawDetail();
            SetLabels();
            ConfigViewModel();
        }

        #region Menu

        /// <summary>
        /// It's called when the user select an menu item option.
        /// </summary>
        /// <param name="item">The element pressed.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, is treated as back and closes the
            // screen.
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Method used to handle the device back pressed.
        /// </summary>
        public override void OnBackPressed()
        {
            // Ends the activity directly without calling the base implementation.
            Finish();
        }

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Read data sent from previous activity to setup screen.
        /// </summary>
        private void GetWithdrawDetail()
        {
            var jsonBalanceResponse = Intent.GetStringExtra(SharedKeys.BalanceBundle);
            // JsonConvert throws if the extra is missing (null string) or not valid JSON, which
            // aborts OnCreate.
            balanceResponse = JsonConvert.DeserializeObject<BalanceResponse>(jsonBalanceResponse);

            var jsonRegisteredAccount = Intent.GetStringExtra(SharedKeys.RegisteredAccountBundle);
            registeredAccountResponse = JsonConvert.DeserializeObject<RegisteredAccountResponse>(jsonRegisteredAccount);
        }

        /// <summary>
        /// Set screen labels
        /// </summary>
        private void SetLabels()
        {
            textViewWithdrawalDetailAmountTitle.Text = PocketStrings.ValueToWithdraw;
            // The raw balance value is formatted with the helper's COP formatting for display
            // only; the request keeps the unformatted value.
            textViewWithdrawalDetailAmount.Text = currencyHelper.SetCOPCurrency(balanceResponse.Value);
            textViewWithdrawalDetailAccountTitle.Text = PocketStrings.DestinyAccount;
            imageViewWithdrawalDetailImageIcon.SetImageResource(GetImageIdentifier());
            // The name is lowercased first because ToTitleCase leaves all-uppercase words
            // unchanged, e.g. "NORTH BANK" becomes "North Bank"; a null BankName would throw here.
            textViewWithdrawalDetailBankName.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(registeredAccountResponse.BankName.ToLower());
            textViewWithdrawalDetailAccontNumber.Text = registeredAccountResponse.BankAccount;
            textViewWithdrawalDetailPaymentsTitle.Text = PocketStrings.DetailValueToWithdraw;
            buttonWithdrawalDetailConfirm.Text = CommonStrings.Continue;
            // The handler is attached once per creation, so one press triggers one confirmation
            // attempt.
            buttonWithdrawalDetailConfirm.Click += WithdrawRequestBurron_Confirm;

            // The payments list is set up here, so SetLabels also depends on
            // balanceResponse.Movements being loaded.
            ConfigRecyclerView();
        }

        /// <summary>
        /// Get image identifier base on data received from RegisteredAccountResponse
        /// </summary>
        /// <returns>int</returns>
        private int GetImageIdentifier()
        {
            // The bank identifier is mapped to an image name by BankAccountHelper, then resolved
            // to a drawable id through the platform resource helper.
            var imageIdentifier = resourceHelper.GetResourceIdentifier(bankAccountHelper.GetBankImage(registeredAccountResponse.BankIdentifier));
            return imageIdentifier;
        }

        /// <summary>
        /// Sets and initialize recyclerview component
        /// </summary>
        private void ConfigRecyclerView()
        {
            // The adapter shows the same Movements list that ConfigWithdrawRequest puts into the
            // request, so the screen matches what is submitted.
            withdrawalPaymentsAdapter = new WithdrawalPaymentsAdapter(balanceResponse.Movements);
            // Disabling nested scrolling stops the list from handling scroll gestures separately
            // from its parent container.
            recyclerViewWithdrawalDetailPayments.NestedScrollingEnabled = false;
            recyclerViewWithdrawalDetailPayments.SetLayoutManager(new LinearLayoutManager(this));
            recyclerViewWithdrawalDetailPayments.SetAdapter(withdrawalPaymentsAdapter);
        }

        /// <summary>
        /// Set values to withdraw request object
        /// </summary>
        private void ConfigWithdrawRequest()
        {
            // Value, Movements and Account are copied straight from the received responses, with
            // no recalculation of the total.
            withdrawalBalanceRequest = new WithdrawBalanceRequest();
            withdrawalBalanceRequest.Value = balanceResponse.Value;
            withdrawalBalanceRequest.Movements = balanceResponse.Movements;
            withdrawalBalanceRequest.Account = registeredAccountResponse;
        }

        #endregion

        #region WithdrawRequest ViewModel

        /// <summary>
        /// Config view model to manage withDrawalRequest
        /// </summary>
        private void ConfigViewModel()
        {
            ConfigWithdrawRequest();
            // The as cast yields null if a different view model type comes back, and SetRequest
            // would then throw.
            withdrawRequestViewModel = GetViewModel(typeof(WithdrawRequestViewModel)) as WithdrawRequestViewModel;
            withdrawRequestViewModel.SetRequest(withdrawalBalanceRequest);

            // The registered callbacks are what the view model invokes when its observer completes
            // or fails.
            ViewModelManager.AddViewModel(
              baseViewModel: withdrawRequestViewModel,
              onSuccess: WithdrawRequestSuccess,
              onError: WithdrawRequestError);
        }

        /// <summary>
        /// Handle withdrawal button confirmation event
        /// </summary>
        private void WithdrawRequestBurron_Confirm(object sender, EventArgs e)
        {
            // Offline presses only show a toast; the progress state is not shown and the request
            // is not started.
            if (IsNetworkConnected())
            {
                stateLayout.ShowProgress();
                // Starts the request prepared in ConfigViewModel; the result arrives through
                // WithdrawRequestSuccess or WithdrawRequestError, and both leave this screen.
                withdrawRequestViewModel.InitObserver();
            }
            else
            {
                Toast.MakeText(this, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Handle error for request withdrawal process
        /// </summary>
        /// <param name="exception"></param>
        private void WithdrawRequestError(Exception exception)
        {
            // The failure event is tracked before navigating, so it is recorded even if navigation
            // fails.
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BalanceWithdrawFailure);

            // The exception's message is shown to the user as the body, with an empty title, and
            // back is disabled so the user must accept and continue to PocketActivity.
            var error = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.status_error,
                PosstiveButtonTitle = CommonStrings.Accept,
                Title = string.Empty,
                NextActivity = typeof(PocketActivity).ToString(),
                Message = exception.Message
            };

            // The confirmation activity reads this parcel under SharedKeys.ConfirmationBundle, so
            // the key must match on both sides.
            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(error));
            IntentHelper.Navigate(
             actionType: ActionType.Activity,
             targetClass: typeof(Confirmations.DefaultActionConfirmationActivity),
             extras: bundle);
        }

        /// <summary>
        /// Handle success withdrawal request
        /// </summary>
        /// <param name="obj"></param>
        private void WithdrawRequestSuccess(Object obj)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket, GoogleAnalyticsStrings.Balance, GoogleAnalyticsStrings.BalanceWithdrawSuccess);
            // It mirrors the error status but uses the summary title, message and package icon
            // instead of the exception text.
            var success = new ConfirmationStatus
            {
                DisableBackPressed = true,
                ImageResource = Resource.Drawable.Icon_Package,
                PosstiveButtonTitle = CommonStrings.Accept,
                Title = PocketStrings.CreateWithdrawalSummaryTitle,
                NextActivity = typeof(PocketActivity).ToString(),
                Message = PocketStrings.CreateWithdrawalSummaryMessage
            };

            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(success));
            IntentHelper.Navigate(
             actionType: ActionType.Activity,
             targetClass: typeof(Confirmations.DefaultActionConfirmationActivity),
             extras: bundle);
        }

        #endregion

    }
}
