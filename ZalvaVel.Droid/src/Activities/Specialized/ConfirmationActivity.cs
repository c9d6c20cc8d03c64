/*
 * Shows a full-screen confirmation built from a ConfirmationStatus passed as a parcel. This
 * activity's OnClick handles both the positive and the negative button. Start it through
 * CreateIntent, which packs the status into the intent and stores the action type and extras in
 * static fields that OnClick reads later. A click either just closes the screen, or clears the
 * stack above the target and navigates to the return activity or to the main menu.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Specialized
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class ConfirmationActivity : BaseActivity, Android.Views.View.IOnClickListener
    {
        private ConfirmationStatus response;
        /// <summary>
        /// These fields are static, so they hold whatever the most recent CreateIntent call stored,
        /// not values carried by the intent that started this instance.
        /// </summary>
        private static ActionType actionType;
        private static Android.OS.Bundle extras;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.stateLayout, false)]
        protected StateLayout stateLayout;

        protected override bool EnableBackNavigation => false;

        
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_confirmation;

        public override void OnBackPressed()
        {
            this.Finish();
        }

        public static Intent CreateIntent(Context context, ActionType action, ConfirmationStatus confirmationStatus, Android.OS.Bundle bundle = null)
        {
            actionType = action;
            extras = bundle;

            var intent = new Intent(context, typeof(ConfirmationActivity));
            // The NewTask flag lets the returned intent be started from a context that is not an
            // activity.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.PutExtra(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            return intent;
        }

		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Cheeseknife.Inject(this);
			// The intent must carry a ConfirmationStatusParcel under ConfirmationBundle, which
			// CreateIntent guarantees; without it the cast yields null and Unparcel fails.
			response = (Intent.GetParcelableExtra(SharedKeys.ConfirmationBundle) as ConfirmationStatusParcel).Unparcel();

			stateLayout.SetConfirmationImageResource(response.ImageResource);
			stateLayout.SetConfirmationTitleText(response.Title);
			stateLayout.SetConfirmationText(response.Message);
			stateLayout.SetConfirmationPossitiveText(response.PosstiveButtonTitle);
			stateLayout.SetConfirmationPossitiveOnClickListener(this);
			stateLayout.SetConfirmationNegativeText(response.NegativeButtonTitle);
			stateLayout.SetConfirmationNegativeOnClickListener(this);
			stateLayout.ShowConfirmation();

		}

		public void OnClick(Android.Views.View v)
		{
			// When there is no return activity, both buttons only close the screen.
			if (string.IsNullOrEmpty(response.ReturnActivity))
			{
				Finish();
				return;
			}

			var flags = new List<ActivityFlags>
			{
				ActivityFlags.ClearTop
			};

			int id = v.Id;
			// Only the positive and negative buttons are wired to this listener, so the else
			// branch serves the negative button and goes back to the main menu.
			if (id == Resource.Id.btn_Possitive)
			{
				IntentHelper.Navigate(actionType, Type.GetType(response.ReturnActivity), extras, flags);
				Finish();
			}
			else
			{
				IntentHelper.Navigate(ActionType.Activity, typeof(Navigation.MainMenuActivity), null, flags);
				Finish();
			}
		}
	}
}
