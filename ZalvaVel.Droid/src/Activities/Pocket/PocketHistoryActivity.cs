/*
 * Shows the user's balance movement history. A progress state stays up while
 * BalanceHistoryViewModel fetches the list. Then the screen shows the movements, a message when
 * the list is null or empty, or the exception's message on failure. Tapping a movement serializes
 * it to JSON and opens PocketHistoryDetailActivity, which reads it back from the same
 * PocketHistoryBundle key. A tracking transaction starts in OnStart and stops in OnStop under the
 * same name, so it covers each period the screen is visible.
 */
using System;
using ZalvaVel.Core.Business.Dtos.Pocket;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using ZalvaVel.Core.Resources;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Adapters.Pocket.History;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using Android.Graphics;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using Android.Widget;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PocketHistoryActivity : BaseActivity
    {
        PocketHistoryAdapter pocketHistoryAdapter;
        BalanceHistoryViewModel balanceHistoryViewModel;
        /// <summary>
        /// Holds the last non-empty result, which is the list the adapter is built from.
        /// </summary>
        IEnumerable<BalanceHistoryResponse> balanceHistory;

        [InjectView(Resource.Id.pocket_history_recycler_view)]
        RecyclerView recyclerViewHistoryMovements;
        [InjectView(Resource.Id.plugin_state_layout)]
        StateLayout stateLayout;


        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.activity_pocket_history;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            Title = PocketStrings.MovementsHistoryTitle;
            ConfigViewModel();
        }
        protected override void OnStart()
        {
            base.OnStart();
            // This name must match the one in OnStop for the start and stop to pair up.
            AXATrackingEvents.StartTransaction("BALANCEHISTORYTRANSACTION");
        }
        protected override void OnStop()
        {
            base.OnStop();
            AXATrackingEvents.StopTransaction("BALANCEHISTORYTRANSACTION");
        }
        /// <summary>
        /// Every menu item closes the screen and is reported as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
        public override void OnBackPressed()
        {
            Finish();
        }

        private void ConfigViewModel()
        {
            stateLayout.ShowProgress();

            balanceHistoryViewModel = GetViewModel(typeof(BalanceHistoryViewModel)) as BalanceHistoryViewModel;
            ViewModelManager.AddViewModel(balanceHistoryViewModel, FetchbalanceHistorySuccess, FetchBbalanceHistoryError);
            balanceHistoryViewModel.InitObserver();
        }
        private void FetchbalanceHistorySuccess(BaseResponse<IEnumerable<BalanceHistoryResponse>> response)
        {
            // Content is shown first in both branches, and ShowErrorState then replaces it when
            // there is nothing to list.
            stateLayout.ShowContent();

            if (response.Data != null && response.Data.Any())
            {
                balanceHistory = response.Data;
                SetItemsToRecycler();
            }
            else
            {
                ShowErrorState(stateLayout, Resource.Drawable.icon_big_error_information, PocketStrings.NoHistoryAvailable);
            }
        }
        private void FetchBbalanceHistoryError(Exception exception)
        {
            // Unlike the empty-list case, the message shown here comes straight from the
            // exception.
            ShowErrorState(stateLayout, Resource.Drawable.icon_big_error_information, exception.Message);
        }

        private void SetItemsToRecycler()
        {
            pocketHistoryAdapter = new PocketHistoryAdapter(balanceHistory);
            pocketHistoryAdapter.OnItemClick += PocketHistoryAdapter_OnItemClick;

            recyclerViewHistoryMovements.NestedScrollingEnabled = false;
            recyclerViewHistoryMovements.AddItemDecoration(new FullDividerItemDecoration(this));
            recyclerViewHistoryMovements.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(this));
            recyclerViewHistoryMovements.SetAdapter(pocketHistoryAdapter);
        }

        private void PocketHistoryAdapter_OnItemClick(object sender, BalanceHistoryResponse historyItem)
        {
            // The whole movement travels as JSON text in the bundle, not as an identifier. The
            // detail screen deserializes it back into BalanceHistoryResponse.
            string balanceHistoryJson = JsonConvert.SerializeObject(historyItem);
            Bundle historyBundle = new Bundle();
            historyBundle.PutString(SharedKeys.PocketHistoryBundle, balanceHistoryJson);

            IntentHelper.Navigate(ActionType.Activity, typeof(PocketHistoryDetailActivity), historyBundle);
        }
    }
}
