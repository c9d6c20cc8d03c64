/*
 * Timeline screen for mobility cases, kept single-top so a relaunch reuses the open screen. It
 * binds the shared timeline to MobilityManager and opens the mobility detail screen from the menu.
 * It also logs a page view to Google Analytics after the base setup has run, which includes
 * starting the first data request.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance.ServiceDetail;

namespace ZalvaVel.Droid.Activities.Assistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MobilityTimeLineAssistanceActivity : BaseAssistanceTimeLineActivity<MobilityServiceModel>
    {
        protected override Type DetailsActivity => typeof(AssistanceDetailMobilityActivity);

        protected override AssistanceManager<MobilityServiceModel> Manager => new MobilityManager();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.AssistanceServiceDetail);
        }
    }
}
