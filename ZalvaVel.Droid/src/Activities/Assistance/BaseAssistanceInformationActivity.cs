/*
 * Base for Android activities that show assistance services in a tabbed pager, with each subclass
 * supplying the page adapter, a tracking transaction name and its own back behaviour. OnCreate
 * starts the tracking transaction, sets the title, wires the pager to the adapter and tabs, then
 * reads an optional GoTo extra. Back navigation stops the transaction and either defers to the
 * subclass or opens the type named by GoTo. A successful result under the timeline request code
 * refreshes the first page while it is visible.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Util;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Assistance;
using ZalvaVel.Droid.Fragments.Assistance;

namespace ZalvaVel.Droid.Activities.Assistance
{
    ///<summary>
    ///<para>Clase que contiene la logica de los elementos en común de las actividades de las asistencias líder</para>
    ///</summary>
    public abstract class BaseAssistanceInformationActivity<T> : BaseActivity where T : AssistanceServiceModel
    {
        /// <summary>
        /// Only results returned under this code (1) lead to a refresh in OnActivityResult.
        /// </summary>
        private int timelineRequestCode = 1;
        private ViewPager pager;
        private TabLayout tabs;

        /// <summary>
        /// Type name from the launching intent; when null or empty, back navigation is left to
        /// ConfigOnBackPressed.
        /// </summary>
        protected string GoTo;

        protected abstract BaseAssistanceInformationAdapter Adapter { get; }

        protected override bool EnableBackNavigation => true;

        protected override Models.Enumerations.ActivityThemes BaseTheme => Models.Enumerations.ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_assistance_information_base;

        protected abstract string AxaTransaction { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Paired with StopTransaction in OnBackPressed, using the same subclass-provided name.
            AXATrackingEvents.StartTransaction(AxaTransaction);

            SetLabels();
            LoadViews();
            SetTabViewPager();
            // Runs last, so GoTo is still unset while labels and views are being set up.
            GetExtras();
        }

        void GetExtras()
        {
            if (Intent.Extras != null)
            {
                GoTo = Intent.Extras.GetString(SharedKeys.GoTo);
            }
        }

        protected virtual void SetLabels()
        {
            SupportActionBar.Title = AssistanceStrings.RecentServices;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, not only the home arrow, is treated as back navigation and reported
            // as handled.
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();

            AXATrackingEvents.StopTransaction(AxaTransaction);

            // The base back behaviour has already run, so either branch runs after it.
            if (string.IsNullOrEmpty(GoTo))
            {
                ConfigOnBackPressed();
                return;
            }
            GoToWorldMenu(Type.GetType(GoTo));
            Finish();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            if (requestCode == timelineRequestCode)
            {
                if (resultCode == Result.Ok)
                {
                    UpdateFragment();
                }
            }
        }

        void UpdateFragment()
        {
            // Only page 0 is refreshed, and it must be a BasePendingServicesFragment<T> for the
            // cast to succeed.
            if (pager.CurrentItem == 0)
            {
                ((BasePendingServicesFragment<T>)pager.Adapter.InstantiateItem(pager, pager.CurrentItem)).RefreshContent();
            }
        }

        protected abstract void ConfigOnBackPressed();

        void LoadViews()
        {
            pager = (ViewPager)FindViewById(Resource.Id.viewpager);
            tabs = (TabLayout)FindViewById(Resource.Id.tabs);
        }

        void SetTabViewPager()
        {
            // Converts 4 dp to pixels for the current screen; at density 2.0 this gives 8 px,
            // truncated to int.
            pager.PageMargin = (int)TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, 4, Resources.DisplayMetrics);
            pager.Adapter = Adapter;
            tabs.SetTabTextColors(ContextCompat.GetColor(this, Resource.Color.axaDarkGreen), ContextCompat.GetColor(this, Resource.Color.axaLightGrey));
            // Runs after the adapter is assigned so the tabs are built from the adapter's pages.
            tabs.SetupWithViewPager(pager);
        }
    }
}
