/*
 * A portrait, single-top confirmation screen whose next action opens the app store with a request
 * code, then restarts at the splash screen once that launch returns an OK result.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Content;
using Android.Runtime;
using ZalvaVel.Droid.Activities.Confirmations.Base;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Activities.Specialized;



namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class UpdateRequiredActivity : BaseConfirmationActivity
    {
        /// <summary>
        /// OnActivityResult checks only resultCode, not this code, so this value just tags the
        /// store launch.
        /// </summary>
        const int requestCodePlayStore = 2911;

        public override void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);
        }

        protected override void ExecuteNextAction()
        {
            IntentHelper.Navigate(ActionType.AppPlayStore, requestCode: requestCodePlayStore);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // On any other result, the user stays on this screen.
            if(resultCode == Result.Ok)
                IntentHelper.Navigate(ActionType.Activity, typeof(SplashActivity), requestCode: -1);
        }
    }
}
