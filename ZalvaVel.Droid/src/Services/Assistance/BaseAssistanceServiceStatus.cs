/*
 * Polls the status of a remote assistance request on an IntentService worker thread and reports
 * the result to the caller through a ResultReceiver. OnCreate picks a random progress-notification
 * id. OnStartCommand loads the preference repository, posts an ongoing progress notification and
 * registers the subclass's receiver before the base queues the intent. OnHandleIntent reads the
 * assistance type, uuid and receiver from the extras and passes the subclass's fetch result to
 * ValidateResponse, which sends either the status or an error with result code 1. OnDestroy
 * removes the notification and unregisters the receiver.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.OS;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Receivers;
using System;
using System.Text;
using ResultReceiver = Android.Support.V4.OS.ResultReceiver;

namespace ZalvaVel.Droid.Services.Assistance
{
    public abstract class BaseAssistanceServiceStatus: IntentService
    {
        protected BaseServiceStatusBroadcastReceiver myReceiver;
        protected AssistanceType assistanceType;
        protected string uuid;
        private const int pendingIntnet = 0;
        private const string noCreateStatus = "NO CREADO";
        private int progressNotificationId;
        private int actionNotificationId;
        private Intent notificationIntent;
        private NotificationManager notificationManager;
        private NotificationCompat.Builder notificationProgress;
        private IPreferenceRepository preferenceRepository;
        private ResultReceiver receiver;
        private Random random;
        protected abstract Type ActivityType { get; }

        public override void OnDestroy()
        {
            // Removes the notification posted in SetProgressNotification; the unregister pairs
            // with the registration in OnStartCommand.
            notificationManager.Cancel(progressNotificationId);
            UnregisterReceiver(myReceiver);
            base.OnDestroy();
        }

        public override void OnCreate()
        {
            random = new Random();
            progressNotificationId = random.Next(0, 1000);
            base.OnCreate();
        }

        /// <summary>
        /// Runs before OnHandleIntent for each start; it shows the notification.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Everything here runs before base.OnStartCommand queues the intent, so
            // preferenceRepository and notificationManager are set before OnHandleIntent needs
            // them.
            preferenceRepository = ServiceLocator.Get<IPreferenceRepository>();
            actionNotificationId = random.Next(0, 1000);
            notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            SetProgressNotification();

            IntentFilter filter = new IntentFilter();
            filter.AddAction("activity");
            // myReceiver is assigned by each subclass in its OnCreate and listens for the
            // "activity" action.
            RegisterReceiver(myReceiver, filter);

            return base.OnStartCommand(intent, flags, startId);
        }


        private void SetProgressNotification()
        {
            NotificationCompat.BigTextStyle AndroidOSBigText = new NotificationCompat.BigTextStyle();
            AndroidOSBigText.SetBigContentTitle("Estado del servicio");
            AndroidOSBigText.BigText("esperando");

            notificationIntent = new Intent(this, ActivityType);
            // ClearTop with NewTask reuses an existing instance of the activity and clears
            // activities above it instead of stacking another copy.
            notificationIntent.SetFlags(
                    ActivityFlags.ClearTop |
                    ActivityFlags.NewTask
                );

            var pendingIntent = PendingIntent.GetActivity(this,
                                                pendingIntnet,
                                                notificationIntent,
                                                0
                                            );

            // SetOngoing(true) with SetAutoCancel(false) keeps the notification until OnDestroy
            // cancels it, and SetProgress(0, 0, true) shows an indeterminate bar.
            notificationProgress = new NotificationCompat.Builder(Android.App.Application.Context)
            .SetContentTitle(AssistanceStrings.RequestingService)   // setting title of notification
            .SetContentText(AssistanceStrings.PleaseWait) //setting text of notification
            .SetAutoCancel(false)
            .SetOngoing(true)
            .SetContentIntent(pendingIntent)
            .SetColor(ContextCompat.GetColor(Android.App.Application.Context, Resource.Color.lipstick))
            .SetSmallIcon(Resource.Drawable.ic_logo_circle)
            .SetAutoCancel(false)
            .SetLargeIcon(BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, Resource.Drawable.ic_support))
            .SetProgress(0, 0, true);

            notificationProgress.SetStyle(AndroidOSBigText);
            notificationManager.Notify(progressNotificationId, notificationProgress.Build());

        }

        protected override void OnHandleIntent(Intent intent)
        {
            string serviceModel = intent.GetStringExtra(SharedKeys.ServiceModel);
            assistanceType = JsonConvert.DeserializeObject<AssistanceType>(serviceModel);
            uuid = intent.Extras.GetString(SharedKeys.Uuid);
            receiver = intent.GetParcelableExtra(SharedKeys.ResultReceiver) as ResultReceiver;
            ValidateResponse(FetchAssistanceServiceStatusByUUID());
        }

        /// <summary>
        /// Implemented by each subclass; ValidateResponse may call it again while polling.
        /// </summary>
        protected abstract BaseResponse<AssistanceStatusModel> FetchAssistanceServiceStatusByUUID();

        protected void ValidateResponse(BaseResponse<AssistanceStatusModel> response)
        {
            if (response.Exception == null)
            {
                AssistanceServiceSuccess(response);
                return;
            }
            var exception = response.Exception;
            AssistanceServiceError(exception);
        }

        protected void AssistanceServiceError(Exception exception)
        {
            AssistanceStatusModel assistanceStatusModel = new AssistanceStatusModel();
            // Errors report the fixed status "NO CREADO" with the exception message under the same
            // result code 1 as success, so the receiver must read Status to tell them apart.
            assistanceStatusModel.Status = noCreateStatus;
            assistanceStatusModel.Message = exception.Message;
            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.Status, JsonConvert.SerializeObject(assistanceStatusModel));
            receiver.Send(1, bundle);
        }

        protected void AssistanceServiceSuccess(BaseResponse<AssistanceStatusModel> response)
        {
            // The stored deadline must match CommonStrings.DateFormatMMddyyyyHHmmss; ParseExact
            // throws if the preference is missing or in another format.
            var maxDate = preferenceRepository.RetrievePreference<string>(PreferenceConstant.MaxDateStatusService);
            var date = DateTime.ParseExact(maxDate, CommonStrings.DateFormatMMddyyyyHHmmss, null);
            var result = DateTime.Compare(date, DateTime.Now);

            // Polling repeats while the deadline is still ahead and the status is still
            // "RECIBIDO". For example, with a deadline 120 seconds away and a 3-second wait per
            // fetch, about 40 fetches run before the final status is sent. Each retry recurses
            // through ValidateResponse, so stack depth grows with the number of polls.
            if (result > 0 && response.Data.Status == "RECIBIDO")
            {
                ValidateResponse(FetchAssistanceServiceStatusByUUID());
                return;
            }

            Bundle bundle = new Bundle();
            bundle.PutString(SharedKeys.Status, JsonConvert.SerializeObject(response.Data));
            // Any other status, or any status once the deadline has passed, is sent as received.
            receiver.Send(1, bundle);

        }
    }
}
