/*
 * Plan type list reached by deep link, where Back opens the health menu through GoToWorldMenu and
 * then finishes this activity.
 */
namespace ZalvaVel.Droid.Activities.HealthHelp
{
    using Android.App;
    using Android.Content.PM;

    using Base;

    using Navigation;

    [Activity(
        LaunchMode = LaunchMode.SingleInstance,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class PlanTypeDeepLinkActivity : BasePlanTypeActivity
    {
        public override void OnBackPressed()
        {
            GoToWorldMenu(typeof(HealthMenuActivity));

            Finish();
        }
    }
}
