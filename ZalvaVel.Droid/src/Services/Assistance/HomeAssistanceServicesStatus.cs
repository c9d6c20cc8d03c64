/*
 * Home-assistance variant of the status poller: its progress notification opens
 * HomeServiceStatusActivity, it listens with a home-assistance receiver, and it fetches status
 * through HomeAssistanceManager using the type and uuid the base read from the intent.
 */
using Android.App;
using Android.Content;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.HomeAssistance;
using ZalvaVel.Droid.Receivers;
using System;
using System.Threading;

namespace ZalvaVel.Droid.Services.Assistance
{
    [Service]
    public class HomeAssistanceServicesStatus : BaseAssistanceServiceStatus
    {
        private HomeAssistanceManager homeAssistanceManager;

        protected override Type ActivityType => typeof(HomeServiceStatusActivity);

        public override void OnCreate()
        {
            // Must be assigned here, because the base registers it in OnStartCommand and
            // unregisters it in OnDestroy.
            myReceiver = new HomeAssistanceServicesStatusBroadcastReceiver();
            homeAssistanceManager = new HomeAssistanceManager();
            base.OnCreate();
        }

        protected override BaseResponse<AssistanceStatusModel> FetchAssistanceServiceStatusByUUID()
        {
            // Runs on the worker thread and spaces out the repeated polls the base issues while
            // the status stays "RECIBIDO".
            Thread.Sleep(3000);
            return homeAssistanceManager.FetchAssistanceServiceStatusByUUID(assistanceType.Type, uuid);
        }
    }
}
