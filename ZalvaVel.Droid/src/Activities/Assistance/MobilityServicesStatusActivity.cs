using System;
using Android.App;
using Android.Content.PM;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Services.Assistance;

namespace ZalvaVel.Droid.Activities.Assistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MobilityServicesStatusActivity : BaseAssistanceServiceStatusActivity
    {
        protected override AssistanceServiceModel ServiceModel => Newtonsoft.Json.JsonConvert.DeserializeObject<MobilityServiceModel>(Intent.Extras.GetString(SharedKeys.ServiceModel));

        protected override Type ServiceType => typeof(MobilityAssistanceServiceStatus);
    }
}
