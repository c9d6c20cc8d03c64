/*
 * Membership card screen that times its visit as a tracking transaction. The transaction starts
 * after the base setup in OnCreate and stops when back is pressed, before the activity finishes.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Activities.Health
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MembershipCardActivity : BaseMembershipCardActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AXATrackingEvents.StartTransaction("HEALTHCARDTRANSACTION");
        }

        public override void OnBackPressed()
        {
            AXATrackingEvents.StopTransaction("HEALTHCARDTRANSACTION");
            Finish();
            // Runs after Finish, so the activity is already finishing when the base back handling
            // runs.
            base.OnBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            return true;
        }
    }
}
