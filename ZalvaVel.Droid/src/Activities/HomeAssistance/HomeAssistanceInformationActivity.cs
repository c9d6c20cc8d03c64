/*
 * Home assistance variant of the shared assistance information screen, supplying its model type,
 * tab adapter, tracking transaction name and where back navigation goes.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.Assistance;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.HomeAssistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HomeAssistanceInformationActivity : BaseAssistanceInformationActivity<HomeAssistanceServiceModel>
    {
        /// <summary>
        /// A new adapter is built on every read of this property.
        /// </summary>
        protected override BaseAssistanceInformationAdapter Adapter => new HomeAssistanceInformationAdapter(SupportFragmentManager);

        protected override string AxaTransaction => "HOMERECENTSERVICESTRANSACTION";

        /// <summary>
        /// Back returns to the home world menu.
        /// </summary>
        protected override void ConfigOnBackPressed()
        {
            GoToWorldMenu(typeof(HomeMenuActivity));
        }
    }
}
