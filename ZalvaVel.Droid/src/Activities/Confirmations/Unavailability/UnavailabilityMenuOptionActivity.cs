/*
 * Unavailability confirmation screen that, on continue, records the continue event, deserializes
 * the menu item from the confirmation status and navigates to it, using the dialog detail bundle
 * from its own launching intent and the base screen's flags.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Activities.Confirmations.Unavailability
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class UnavailabilityMenuOptionActivity : BaseConfirmationActivity
    {
		#region Variables	
        /// <summary>
        /// Holds the deserialized menu item; it is only set in ExecuteNextAction.
        /// </summary>
        MenuItem menuItem;
		#endregion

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
			menuItem = new MenuItem();
			menuItem = JsonConvert.DeserializeObject<MenuItem>(confirmationStatus.MenuItemSerialized);
			Bundle dialogBundle = Intent.GetBundleExtra(SharedKeys.DialogDetail);
            // Finish only marks the activity to close once control returns to the framework, so
            // the navigation call after it still runs.
            Finish();
            IntentHelper.Navigate(menuItem.Action, menuItem.ItemClass, dialogBundle, flags);
        }
		#endregion
    }
}
