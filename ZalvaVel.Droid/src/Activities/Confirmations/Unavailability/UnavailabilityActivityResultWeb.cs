/*
 * Unavailability confirmation screen that, on continue, records the continue event, rebuilds the
 * menu item from its JSON form in the confirmation status and navigates with that item's action
 * and target class, forwarding the web parameter bundle it was started with; back closes it with a
 * Canceled result.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Activities.Confirmations.Unavailability
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class UnavailabilityActivityResultWeb : BaseConfirmationActivity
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
            var data = confirmationStatus.MenuItemSerialized;
            Bundle webBundle = Intent.GetBundleExtra(SharedKeys.WebParamBundle);
            // MenuItemSerialized must be the JSON of a MenuItem, whose Action and ItemClass decide
            // where navigation goes; unlike the other unavailability screens, no flags are passed.
            var menuItem = JsonConvert.DeserializeObject<MenuItem>(data);
            IntentHelper.Navigate(menuItem.Action, menuItem.ItemClass, webBundle, null);
            Finish();
		}
        public override void OnBackPressed()
        {
            SetResult(Result.Canceled, null);
            Finish();
        }
        #endregion
    }
}
