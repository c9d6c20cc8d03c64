/*
 * Shows the confirmation screen that ends the online inspection. On create it unparcels the
 * confirmation status from the intent and passes it to CreateIntent before the base
 * ConfirmationActivity runs its own OnCreate. Back does not return to earlier inspection steps: it
 * opens the mobility menu with ClearTop and finishes this activity.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.OnlineInspection
{

    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class OnlineInspectionConfirmationActivity : ConfirmationActivity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            var confirmationStatus = ((ConfirmationStatusParcel)Intent.GetParcelableExtra(SharedKeys.ConfirmationBundle)).Unparcel();
            var phoneNumber = Intent.GetStringExtra(SharedKeys.PhoneNumberKey);

            // Must run before base.OnCreate so the base confirmation screen sees the status.
            CreateIntent(this, ActionType.Activity, confirmationStatus, null);
            base.OnCreate(savedInstanceState);
        }

        public override void OnBackPressed()
        {
            // ClearTop drops activities above the menu if it is already in the task.
            var flags = new List<ActivityFlags> { ActivityFlags.ClearTop };
            var intentHelper = new IntentHelper(this);
            intentHelper.Navigate(ActionType.Activity, typeof(MobilityMenuActivity), null, flags, -1);
            Finish();
        }
    }
}
