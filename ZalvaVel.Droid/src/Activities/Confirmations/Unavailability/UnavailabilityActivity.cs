/*
 * Unavailability confirmation screen that, when the user continues, records the continue event
 * under the status's event label, opens the activity named by the confirmation status and then
 * closes itself.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Confirmations.Unavailability
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class UnavailabilityActivity : BaseConfirmationActivity
    {
		#region Lifecycle
        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
        }
		#endregion

		#region Overrides

        protected override void ExecuteNextAction()
        {
            PerformAXATracking("INTERMITENCESCREEN", $"{CommonStrings.Continue} - {confirmationStatus.EventLabel}");
            PerformGoogleAnalytics(GoogleAnalyticsStrings.UnavailabilityScreen, CommonStrings.Continue, confirmationStatus.EventLabel);
            
            // The target activity is resolved at run time from the type name string in
            // NextActivity, and Type.GetType yields null for a name it cannot resolve.
            IntentHelper.Navigate(ActionType.Activity, Type.GetType(confirmationStatus.NextActivity), extras, flags);
            Finish();
        }

		#endregion
    }
}
