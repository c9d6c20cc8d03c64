/*
 * Back navigation from the GTR flow opens the health menu and finishes this activity so it does
 * not remain on the stack.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Health
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class GTRActivity : BaseGTRActivity
    {
        protected override void ConfigOnbackPressed()
        {
            GoToWorldMenu(typeof(HealthMenuActivity));
            Finish();
        }
    }
}
