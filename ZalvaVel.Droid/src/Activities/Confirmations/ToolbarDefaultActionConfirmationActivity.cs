/*
 * A variant of the default-action confirmation screen that also shows the app bar titled with the
 * status's toolbar title, and treats any toolbar menu selection as a back press.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class ToolbarDefaultActionConfirmationActivity : DefaultActionConfirmationActivity
    {
        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // This runs after base.OnCreate, so the inherited appBarLayout and confirmationStatus
            // are touched only once the base setup has run.
            appBarLayout.Visibility = ViewStates.Visible;
            base.Title = confirmationStatus.ToolbarTitle;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, not only the up button, is handled as back and reported as
            // consumed.
            OnBackPressed();
            return true;
        }
    }
}
