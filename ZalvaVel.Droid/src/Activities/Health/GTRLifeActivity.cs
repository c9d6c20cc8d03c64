/*
 * The GTR flow of BaseGTRActivity, whose back navigation opens the autonomy menu and then finishes
 * this activity.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Health
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class GTRLifeActivity : BaseGTRActivity
    {
        protected override void ConfigOnbackPressed()
        {
            GoToWorldMenu(typeof(AutonomyMenuActivity));
            Finish();
        }
    }
}
