/*
 * Payment methods screen that loads the user's methods on every resume and places either a list
 * fragment or an empty-state fragment in the container. A delete request goes through its own view
 * model, and its success triggers a fresh load, so after a change the list is shown again from a
 * new response. The StateLayout switches between progress, content and error, and adding a method
 * opens the bank account inscription screen.
 */
namespace ZalvaVel.Droid.Activities.Pocket.Payment
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using Com.Lilarcor.Cheeseknife;
    using Newtonsoft.Json;
    using ZalvaVel.Core.Business.Dtos.Base;
    using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
    using ZalvaVel.Core.Business.Exceptions;
    using ZalvaVel.Core.Business.Models.Pocket.Payments;
    using ZalvaVel.Core.Resources;
    using ZalvaVel.Droid.Activities.Pocket.AccountInscription;
    using ZalvaVel.Droid.Fragments.Pocket;
    using ZalvaVel.Droid.Models.Contracts;
    using ZalvaVel.Droid.Models.Enumerations;
    using ZalvaVel.Droid.Utilities.StateLayout.View;
    using ZalvaVel.Droid.ViewModels.Pocket.Payment;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleInstance)]
    public class PaymentMethodsActivity : BaseActivity, IOptionsSelected, IErrorHandler, View.IOnClickListener
    {
        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.fragmentContainer)]
        private FrameLayout fragmentContainer;

        private PaymentMethodsViewModel paymentMethodsViewModel;
        private DeletePaymentMethodViewModel deletePaymentMethodViewModel;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_payment_navigation;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            SetLabels();
            // The view models are registered here, before OnResume first calls InitObserver on
            // them.
            InitViewModels();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // When offline, the error state is shown and no request is made; the check runs again
            // on each resume.
            if (!IsNetworkConnected())
            {
                ShowErrorState(stateLayout, Resource.Drawable.oops, CommonStrings.NoInternetConnection);
                return;
            }

            // Progress is shown right after the request starts and is replaced by
            // PaymentMethodsSuccess or PaymentMethodsError.
            paymentMethodsViewModel.InitObserver();

            stateLayout.ShowProgress();
        }

        private void InitViewModels()
        {
            this.paymentMethodsViewModel = GetViewModel(typeof(PaymentMethodsViewModel)) as PaymentMethodsViewModel;
            ViewModelManager.AddViewModel(this.paymentMethodsViewModel, PaymentMethodsSuccess, PaymentMethodsError);

            this.deletePaymentMethodViewModel = GetViewModel(typeof(DeletePaymentMethodViewModel)) as DeletePaymentMethodViewModel;
            ViewModelManager.AddViewModel(this.deletePaymentMethodViewModel, DeletePaymentMethodSuccess, DeletePaymentMethodError);
        }

        private void DeletePaymentMethodError(Exception exception)
        {
            // The fragment already in the container stays on screen; only the progress is removed.
            ShowToast(exception.Message);
            stateLayout.ShowContent();
        }

        private void DeletePaymentMethodSuccess(BaseResponse<IEnumerable<CreditCardDeleteResponse>> response)
        {
            // A successful delete reloads the whole list rather than removing the item locally.
            paymentMethodsViewModel.InitObserver();

            stateLayout.ShowProgress();
        }

        private void PaymentMethodsSuccess(BaseResponse<IEnumerable<PaymentMethodModel>> response)
        {
            // Null or empty data falls through to the empty-state fragment, the same as a
            // PocketException does.
            if (response.Data != null && response.Data.Any())
            {
                // The list reaches the fragment as a JSON string in its arguments under
                // PaymentMethodsList.
                var content = JsonConvert.SerializeObject(response.Data);

                Bundle arguments = new Bundle();
                arguments.PutString(SharedKeys.PaymentMethodsList, content);

                var paymentMethodsListFragment = new PaymentMethodsListFragment { Arguments = arguments };
                // Replace swaps out whatever fragment the container held, so repeated loads after
                // a resume or a delete leave only the newest fragment.
                SupportFragmentManager.BeginTransaction()
                    .Replace(fragmentContainer.Id, paymentMethodsListFragment)
                    .Commit();

                stateLayout.ShowContent();

                return;
            }

            ShowNoMethodListFragment();
        }

        private void PaymentMethodsError(Exception exception)
        {
            // A PocketException is treated as having no methods; any other exception shows the
            // error state with its message.
            if (exception is PocketException)
            {
                ShowNoMethodListFragment();
                return;
            }

            ShowErrorState(stateLayout, Resource.Drawable.bike, exception.Message);
        }

        private void ShowNoMethodListFragment()
        {
            var paymentNoMethodsListFragment = new PaymentNoMethodsListFragment();

            SupportFragmentManager.BeginTransaction()
                .Replace(fragmentContainer.Id, paymentNoMethodsListFragment)
                .Commit();

            stateLayout.ShowContent();
        }

        private void SetLabels()
        {
            Title = PocketStrings.PaymentMethodsTitle;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        public void DeletePaymentMethod(PaymentMethodModel paymentMethodModel)
        {
            // Progress covers the screen until a delete callback runs, which then either reloads
            // the list or shows the content.
            stateLayout.ShowProgress();

            deletePaymentMethodViewModel.SetRequest(paymentMethodModel);
            deletePaymentMethodViewModel.InitObserver();
        }

        public void AddPaymentMehtod()
        {
            IntentHelper.Navigate(ActionType.Activity, typeof(PaymentBankAccountInscriptionActivity));
        }

        /// <summary>
        /// Each view that uses this activity as its click listener opens the add-method screen,
        /// whatever view was clicked.
        /// </summary>
        public void OnClick(View view)
        {
            AddPaymentMehtod();
        }

        /// <summary>
        /// Passes the call to the base ShowErrorState, so that callers going through IErrorHandler
        /// can show an error in a container they choose.
        /// </summary>
        public void ShowError(StateLayout container, int resource, string description, string title = null)
        {
            ShowErrorState(container, resource, description, title);
        }
    }
}
