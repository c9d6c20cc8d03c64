using Android.App;
using Android.Content.PM;
using Android.Views;

namespace ZalvaVel.Droid.Activities.Assistance.ServiceDetail
{
    /// <summary>
    /// The details of one home service: as the mobility one, with no plate or destination.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class AssistanceDetailHomeActivity : AssistanceDetailMobilityActivity
    {
        protected override void ShowExpedient()
        {
            base.ShowExpedient();
            plate.Visibility = ViewStates.Gone;
            destination.Visibility = ViewStates.Gone;
        }
    }
}
