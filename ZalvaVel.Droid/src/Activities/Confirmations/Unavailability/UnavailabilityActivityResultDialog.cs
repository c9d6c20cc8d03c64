/*
 * Unavailability confirmation screen started for a result: on continue it records the continue
 * event, then hands back Ok with the serialized menu item and the dialog detail bundle it was
 * started with; on back it hands back Canceled with no data.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;

namespace ZalvaVel.Droid.Activities.Confirmations.Unavailability
{
    /// <summary>
    /// Activity que devuelve el resultado al dialog
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class UnavailabilityActivityResultDialog : BaseConfirmationActivity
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
            // The reply carries the incoming DialogDetail bundle unchanged next to the selected
            // item; if the launching intent had no such bundle, GetBundleExtra gives null and that
            // is what is returned.
            var replyIntent = new Intent();
            replyIntent.PutExtra(SharedKeys.ExtraResult, confirmationStatus.MenuItemSerialized);
            Bundle dialogBundle = Intent.GetBundleExtra(SharedKeys.DialogDetail);
            replyIntent.PutExtra(SharedKeys.DialogDetail, dialogBundle);
            SetResult(Result.Ok, replyIntent);
            Finish();
        }
        public override void OnBackPressed()
        {
            // Back ends the screen with Canceled and no reply intent, so the caller receives
            // neither the menu item nor the dialog details.
            SetResult(Result.Canceled, null);
            Finish();
        }
		#endregion
    }
}
