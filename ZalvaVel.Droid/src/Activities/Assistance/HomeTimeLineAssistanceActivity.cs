/*
 * Timeline screen for home assistance cases. It binds the shared timeline to HomeAssistanceManager
 * for tracking, templates and cancelling, and opens the home assistance detail screen from the
 * menu.
 */
using System;
using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Droid.Activities.Assistance.ServiceDetail;

namespace ZalvaVel.Droid.Activities.Assistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class HomeTimeLineAssistanceActivity : BaseAssistanceTimeLineActivity<HomeAssistanceServiceModel>
    {
        protected override Type DetailsActivity => typeof(AssistanceDetailHomeActivity);

        protected override AssistanceManager<HomeAssistanceServiceModel> Manager => new HomeAssistanceManager();
    }
}
