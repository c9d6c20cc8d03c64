/*
 * Home assistance variant of the service status screen, naming the model and service types the
 * shared base works with.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Services.Assistance;
using System;

namespace ZalvaVel.Droid.Activities.HomeAssistance
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HomeServiceStatusActivity : BaseAssistanceServiceStatusActivity
    {
        /// <summary>
        /// Deserializes the service model JSON from the intent extras anew on every read.
        /// </summary>
        protected override AssistanceServiceModel ServiceModel => Newtonsoft.Json.JsonConvert.DeserializeObject<HomeAssistanceServiceModel>(Intent.Extras.GetString(SharedKeys.ServiceModel));

        protected override Type ServiceType => typeof(HomeAssistanceServicesStatus);
    }
}
