using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.Assistance;

namespace ZalvaVel.Droid.Activities.Assistance
{
    /// <summary>
    /// Recent and past mobility services, in two tabs.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MobilityAssistanceInformationActivity : BaseAssistanceInformationActivity<MobilityServiceModel>
    {
        protected override BaseAssistanceInformationAdapter Adapter => new MobilityAssistanceInformationAdapter(SupportFragmentManager);

        protected override string AxaTransaction => "MOBILITYRECENTSERVICESTRANSACTION";

        protected override void ConfigOnBackPressed()
        {
            GoToWorldMenu(typeof(MobilityMenuActivity));
        }
    }
}
