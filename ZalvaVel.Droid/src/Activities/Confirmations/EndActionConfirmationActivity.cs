/*
 * A confirmation screen whose follow-up action only closes it, leaving the activity beneath it in
 * view without launching anything.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Activities.Confirmations.Base;

namespace ZalvaVel.Droid.Activities.Confirmations
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class EndActionConfirmationActivity : BaseConfirmationActivity
    {
        protected override void ExecuteNextAction()
        {
            Finish();
        }
    }
}
