/*
 * Deep-link entry to the membership card screen. Its back press stops the tracking transaction and
 * opens the health menu instead of popping fragments or finishing here.
 */
using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Activities.Health
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MembershipCardDeepLinkActivity : BaseMembershipCardActivity
    {
        public override void OnBackPressed()
        {
            AXATrackingEvents.StopTransaction("HEALTHCARDTRANSACTION");
            GoToWorldMenu(typeof(HealthMenuActivity));
        }
    }
}
