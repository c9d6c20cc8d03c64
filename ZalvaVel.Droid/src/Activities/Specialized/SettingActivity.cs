/*
 * Hosts the settings screen: OnCreate injects the views, sets the title, registers the content
 * frame with the base class and places a SettingsFragment into it. A second state layout is
 * exposed through ShowProgressStateLayout and ShowContentStateLayout, so code holding this
 * activity can switch between a progress view and the content.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Specialized
{
    /// <summary>
    /// The SingleTop launch mode reuses this instance when it is launched again while already on
    /// top.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class SettingActivity : BaseActivity
    {
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.content, false)]
        private FrameLayout MainContent;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.stateLayoutGeneralFragment, false)]
        private StateLayout stateLayoutGeneralFragment;


        protected override bool EnableBackNavigation => true;

		protected override ActivityThemes BaseTheme => ActivityThemes.Preference;

        protected override int LayoutResource => Resource.Layout.activity_setting;


		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = SettingStrings.Settings;
            ContentLayout = MainContent;
            SupportFragmentManager.BeginTransaction().Replace(MainContent.Id, new SettingsFragment()).Commit();
        }
		
		/// <summary>
		/// Every menu item is treated as back navigation and reported as handled.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			OnBackPressed();
			return true;
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
		}

        public void ShowProgressStateLayout()
        {
            stateLayoutGeneralFragment.ShowProgress();
        }

        public void ShowContentStateLayout()
        {
            stateLayoutGeneralFragment.ShowContent();
        }
	}
}
