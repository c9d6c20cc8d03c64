/*
 * Shows a screen that loads the user's registered bank accounts and puts one of two fragments in
 * its frame: an accounts fragment when the list has entries, or a no-accounts fragment when the
 * list is empty or a PocketException is raised. OnCreate copies the serialized balance extra from
 * the launching intent into a shared bundle and registers the view model's success and error
 * callbacks. OnResume then checks the network and starts a fetch, so those callbacks decide which
 * fragment appears. A tracking transaction runs from OnStart to OnStop.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Newtonsoft.Json;

using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;

using ZalvaVel.Droid.Fragments.Pocket;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Pocket;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class BankAccountActivity : BaseActivity
    {
        #region Fields
        private RegisteredAccountsViewModel registeredAccountsViewModel;
        /// <summary>
        /// A single bundle reused as the accounts fragment's arguments: it gets the balance string
        /// in OnCreate and the serialized account list on each successful fetch, so both values
        /// reach the fragment together.
        /// </summary>
        private Bundle fragmentExtras;
        #endregion

        #region Views
        [InjectView(Resource.Id.StateLayout)]
        private ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.ContainerPocket)]
        private FrameLayout frameLayoutContainer;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.PocketView;
        #endregion

        #region Overridden methods
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            Title = PocketStrings.WithdrawalOnline;
            // Must exist before GetBalanceExtras writes into it on the next line.
            fragmentExtras = new Bundle();
            GetBalanceExtras();
            // Registers the callbacks before any fetch; OnResume runs after OnCreate and starts
            // the observer again through FetchData.
            ConfigViewModel();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Without a connection the error state replaces the screen and no fetch is made; a
            // later resume with a network retries.
            if (!IsNetworkConnected())
            {
                ShowErrorState(stateLayout, Resource.Drawable.CommonIcNoWifi, CommonStrings.NoInternetConnection);
                return;
            }

            FetchData();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Uses the same transaction name as OnStop, so each span from start to stop is timed
            // as one transaction.
            AXATrackingEvents.StartTransaction("BALANCEWITHDRAWTRANSACTION");
        }

        protected override void OnStop()
        {
            base.OnStop();
            AXATrackingEvents.StopTransaction("BALANCEWITHDRAWTRANSACTION");
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's up arrow, closes the screen.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            Finish();
        }
        #endregion

        #region Private methods
        private void ConfigViewModel()
        {
            var accountManager = new AccountManager();
            var loadSurveyModel = accountManager.FetchCachedProfile();

            registeredAccountsViewModel = GetViewModel(typeof(RegisteredAccountsViewModel)) as RegisteredAccountsViewModel;
            // Hooks the success and error handlers to this view model; the result of the observer
            // started next arrives through one of them.
            ViewModelManager.AddViewModel(registeredAccountsViewModel, FetchRegisteredAccountsSuccess, FetchRegisteredAccountsError);
            registeredAccountsViewModel.InitObserver();
        }

        private void FetchData()
        {
            // The progress view stays until one of the handlers swaps in content, a fragment or an
            // error state.
            stateLayout.ShowProgress();
            registeredAccountsViewModel.InitObserver();
        }

        private void FetchRegisteredAccountsError(Exception exception)
        {
            // A PocketException is treated as having no accounts rather than as a failure; any
            // other exception shows its message with the no-network icon.
            if (exception is PocketException)
            {
                ShowNoAccountsState();
                return;
            }

            ShowErrorState(stateLayout, Resource.Drawable.CommonIcNoWifi, exception.Message);
        }

        private void FetchRegisteredAccountsSuccess(BaseResponse<IEnumerable<RegisteredAccountResponse>> response)
        {
            stateLayout.ShowContent();

            // An empty Data list leads to the same no-accounts fragment as a PocketException.
            if (response.Data.Any())
            {
                var fragment = new PocketBankAccountFragment();
                fragment.Arguments = SetAccountArguments(response.Data);
                FragmentTransactionWithFrameLayout(frameLayoutContainer, fragment, stateLayout);
            }
            else
            {
                ShowNoAccountsState();
            }
        }

        private void ShowNoAccountsState()
        {
            var fragment = new PocketNoBankAccountFragment();
            FragmentTransactionWithFrameLayout(frameLayoutContainer, fragment, stateLayout);
        }

        private Bundle SetAccountArguments(IEnumerable<RegisteredAccountResponse> accounts)
        {
            // The accounts travel as a JSON string under RegisteredAccountBundle; the bundle
            // returned is the shared fragmentExtras, which still holds the balance.
            var serializedResponse = JsonConvert.SerializeObject(accounts);
            fragmentExtras.PutString(SharedKeys.RegisteredAccountBundle, serializedResponse);
            return fragmentExtras;
        }

        private void GetBalanceExtras()
        {
            // The balance is passed on as the same string the caller sent, without parsing; if the
            // extra is absent, null is stored under the key.
            var serializedBalance = Intent.GetStringExtra(SharedKeys.BalanceBundle);
            fragmentExtras.PutString(SharedKeys.BalanceBundle, serializedBalance);
        }
        #endregion
    }
}
