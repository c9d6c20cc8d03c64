/*
 * Runs the onboarding tutorial: a ViewPager shows the pages from TutorialFactory, and a row of dot
 * images marks the current page. OnCreate builds the adapter first, because LoadCircles creates
 * one dot per adapter page and then highlights the first. The page-change listener keeps the
 * highlight in step as the user swipes. The start button records an analytics event and moves on
 * to account creation, closing the tutorial, while the help button opens the tutorial web page on
 * top of it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Specialized;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Specialized
{
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class IntroActivity : BaseActivity, ViewPager.IOnPageChangeListener
	{
		private IntroAdapter pagerAdapter;
		private TutorialFactory tutorialFactory;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.pager, false)]
		private ViewPager pager;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.circles, false)]
		private LinearLayout circles;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.button_skip_tutorial, false)]
		private Button skipButton;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.button_help_tutorial, false)]
		private Button helpButton;

		protected override bool EnableBackNavigation => false;

		protected override ActivityThemes BaseTheme => ActivityThemes.Default;

		protected override int LayoutResource => Resource.Layout.activity_intro;

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Cheeseknife.Inject(this);
			tutorialFactory = new TutorialFactory();

			IEnumerable<TutorialItem> items = tutorialFactory.CreateFactory();
			pagerAdapter = new IntroAdapter(SupportFragmentManager, items);
			pager.Adapter = pagerAdapter;
			// Keeps one page on each side of the current one alive in the pager.
			pager.OffscreenPageLimit = 1;
			pager.AddOnPageChangeListener(this);
			LoadCircles();
			SetLabels();
		}
		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Removing the listener stops the pager from calling OnPageSelected on this destroyed
			// activity; the null check covers a view that was never injected.
			if (pager != null)
				pager.ClearOnPageChangeListeners();
		}

		private void SetLabels()
		{
			skipButton.Text = CommonStrings.Start;
			skipButton.SetTextColor(Color.White);

			helpButton.Text = SettingStrings.Help;
			helpButton.SetTextColor(Color.DarkGray);
			helpButton.SetBackgroundColor(Color.Transparent);
		}

		private void CallActivity()
		{
			IntentHelper.Navigate(ActionType.Activity, typeof(Account.CreateAccountActivity));
			// Finishing here keeps the tutorial out of the back stack once the user moves on.
			Finish();
		}

		private void LoadCircles()
		{
			// Dots are added in page order, so child i of circles is the dot for page i, which
			// SetIndicator relies on.
			for (int i = 0; i < pagerAdapter.Count; i++)
			{
				BuildCircle(i);
			}

			SetIndicator(0);
		}

		private void SetIndicator(int index)
		{
			// An index at or past the page count leaves every dot as it was. For example, with
			// three pages, selecting page 1 tints child 1 blue and children 0 and 2 light gray.
			if (index < pagerAdapter.Count)
			{
				for (int i = 0; i < pagerAdapter.Count; i++)
				{
					ImageView circle = (ImageView)circles.GetChildAt(i);
					if (i == index)
					{
						circle.SetColorFilter(new Color(0, 51, 160));
					}
					else
					{
						circle.SetColorFilter(Color.LightGray);
					}
				}
			}
		}

		private void BuildCircle(int position)
		{
			// LeftMargin is measured in pixels and spaces each dot from the one before it.
			var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent,
			LinearLayout.LayoutParams.WrapContent)
			{ LeftMargin = 10 };

			var ivCircle = new ImageView(this);
			ivCircle.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.intro_circle_black));
			ivCircle.Tag = position;

			circles.AddView(ivCircle, layoutParams);
		}

		[InjectOnClick(Resource.Id.button_skip_tutorial, false)]
		public void BtnSkip_OnClik(object sender, EventArgs e)
		{
			GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.OnBoarding, GoogleAnalyticsStrings.SkipTutorial, GoogleAnalyticsStrings.SkipTutorial);
			CallActivity();
		}

		[InjectOnClick(Resource.Id.button_help_tutorial, false)]
		public void ButtonHelp_OnClik(object sender, EventArgs e)
		{
			IntentHelper helper = new IntentHelper(this);
			Android.OS.Bundle bundle = new Android.OS.Bundle();
			bundle.PutString(SharedKeys.WebParamBundle, SettingStrings.TutorialUrl);

			// The tutorial URL travels in the bundle under WebParamBundle; this activity is not
			// finished, so it stays beneath the web screen.
			helper.Navigate(ActionType.Web, null, bundle);
		}
		#region Page Change Listener

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
		}

		public void OnPageScrollStateChanged(int state)
		{
		}

		public void OnPageSelected(int position)
		{
			SetIndicator(position);
		}

		#endregion
	}
}
