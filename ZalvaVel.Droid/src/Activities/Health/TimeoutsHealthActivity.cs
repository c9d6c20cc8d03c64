/*
 * Shows waiting times in tabs that TimeoutsTabAdapter builds from the CompoundValue items returned
 * by TimeoutCitiesViewModel. OnCreate starts a tracking transaction, shows the progress state, and
 * registers TimeoutCitiesSuccess and TimeoutCitiesError with ViewModelManager before calling
 * InitObserver. Success hands the items to FillTabsPager, which builds the pager, reveals tabs and
 * pager, and shows the content. An error shows the empty state with the exception message. Back,
 * from the toolbar or the key, stops the transaction and finishes.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Timeout;

namespace ZalvaVel.Droid.Activities.Health
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class TimeoutsHealthActivity : BaseActivity
    {
        private TimeoutCitiesViewModel timeoutCitiesViewModel;
        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;
        [InjectView(Resource.Id.pager)]
        private ViewPager pager;
        [InjectView(Resource.Id.tabs)]
        private TabLayout tabs;
        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_timeouts_health;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            AXATrackingEvents.StartTransaction("WAITURGENCYTRANSACTION");
            Title = MenuStrings.HealthWaitingTimeTitle;
            // The first color is for unselected tabs and the second for the selected one.
            tabs.SetTabTextColors(ContextCompat.GetColor(this, Resource.Color.arapawa), ContextCompat.GetColor(this, Resource.Color.emerald));
            // Tabs and pager stay hidden behind the progress state until data arrives.
            tabs.Visibility = ViewStates.Gone;
            pager.Visibility = ViewStates.Gone;
            stateLayout.ShowProgress();
            timeoutCitiesViewModel = GetViewModel(typeof(TimeoutCitiesViewModel)) as TimeoutCitiesViewModel;
            // Registration comes before InitObserver, so both handlers are in place once observing
            // starts.
            ViewModelManager.AddViewModel(timeoutCitiesViewModel, TimeoutCitiesSuccess, TimeoutCitiesError);
            timeoutCitiesViewModel.InitObserver();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            AXATrackingEvents.StopTransaction("WAITURGENCYTRANSACTION");
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private void TimeoutCitiesSuccess(BaseResponse<IEnumerable<CompoundValue>> response)
        {
            var itemsTabs = response.Data;
            FillTabsPager(itemsTabs);
        }

        private void TimeoutCitiesError(Exception exception)
        {
            ShowError(exception.Message);
        }

        private void ShowError(string message)
        {
            // The error reuses the empty state, so tabs and pager stay hidden as set in OnCreate.
            stateLayout.SetEmptyText(message);
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_empty_state);
            stateLayout.ShowEmpty();
        }

        public void FillTabsPager(IEnumerable<CompoundValue> itemsTabs)
        {
            var adapter = new TimeoutsTabAdapter(SupportFragmentManager, itemsTabs);
            // Converts 4 dp to pixels for the current screen, for example 8 px at a density of
            // 2.0.
            pager.PageMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4, Resources.DisplayMetrics);
            pager.Adapter = adapter;
            // Posted so SetupWithViewPager runs on a later pass of the UI message queue. The
            // optional int extra named title then picks the starting tab with a smooth scroll;
            // without it the pager stays on its first page.
            tabs.Post(() =>
            {
                tabs.SetupWithViewPager(pager);
                if (Intent.HasExtra("title"))
                {
                    pager.SetCurrentItem(Intent.GetIntExtra("title", 0), true);
                }
            });
            tabs.Visibility = ViewStates.Visible;
            pager.Visibility = ViewStates.Visible;
            stateLayout.ShowContent();
        }
    }
}
