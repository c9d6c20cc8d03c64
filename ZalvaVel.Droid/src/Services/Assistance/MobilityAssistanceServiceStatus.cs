/*
 * Mobility variant of the status poller: its progress notification opens
 * MobilityServicesStatusActivity, it listens with a mobility receiver, and it fetches status
 * through MobilityManager using the type and uuid the base read from the intent.
 */
using Android.App;
using Android.Content;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Receivers;
using System;
using System.Threading;

namespace ZalvaVel.Droid.Services.Assistance
{
    [Service]
    public class MobilityAssistanceServiceStatus : BaseAssistanceServiceStatus
    {
        private MobilityManager mobilityManager;

        protected override Type ActivityType => typeof(MobilityServicesStatusActivity);

        public override void OnCreate()
        {
            // Must be assigned here, because the base registers it in OnStartCommand and
            // unregisters it in OnDestroy.
            myReceiver = new MobilityAssistanceServicesStatusReceiver();
            mobilityManager = new MobilityManager();
            base.OnCreate();
        }

        protected override BaseResponse<AssistanceStatusModel> FetchAssistanceServiceStatusByUUID()
        {
            // Runs on the worker thread and spaces out the repeated polls the base issues while
            // the status stays "RECIBIDO".
            Thread.Sleep(3000);
            return mobilityManager.FetchAssistanceServiceStatusByUUID(assistanceType.Type, uuid);
        }
    }
}
