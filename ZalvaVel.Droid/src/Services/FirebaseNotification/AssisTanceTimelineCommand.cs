/*
 * Handles an assistance-timeline push by building an ExpedientData from the notification's
 * parameter id and delivering it in one of two ways. If MobilityTimeLineAssistanceActivity is
 * running, the data is broadcast under the "NotificationActionUpdate" action for that screen to
 * pick up. Otherwise an intent that opens that activity, marked as coming from a notification, is
 * handed to a NotificationReceptor that posts a system notification. Both builders serialize the
 * expedient that Execute creates first.
 */
using Android.Content;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    public class AssistanceTimelineCommand : ICommand
    {
        private const string fromNotification = "fromNotification";
        private NotificationReceptor receptor;
        private ExpedientData expedient;
        private Intent intent;
        private readonly Context context;
        private readonly string message;
        private readonly NotificationDataContainer messageBody;

        public AssistanceTimelineCommand(Context context, NotificationDataContainer messageBody, string message)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.message = message;
        }

        public void Execute()
        {
            expedient = new ExpedientData
            {
                AssistanceId = messageBody.Custom.Parameter.Id
            };

            if (ManageActivityTask.IsActivityRunning(context, "MobilityTimeLineAssistanceActivity"))
            {
                BuildIntentForBradcast();
                // In this branch BuildNotification is not called, so no system notification is
                // posted; the broadcast was already sent inside BuildIntentForBradcast.
                receptor = new NotificationReceptor(context, intent);
            }
            else
            {
                BuildIntentForNewActivity();
                receptor = new NotificationReceptor(context, intent);
                receptor.BuildNotification();
            }
        }

        private void BuildIntentForBradcast()
        {
            intent = new Intent("NotificationActionUpdate");
            intent.PutExtra(SharedKeys.ExpedientDataBundle, JsonConvert.SerializeObject(expedient));
            Android.App.Application.Context.SendBroadcast(intent);
        }

        private void BuildIntentForNewActivity()
        {
            intent = new Intent(context, typeof(MobilityTimeLineAssistanceActivity));
            intent.PutExtra(SharedKeys.ExpedientDataBundle, JsonConvert.SerializeObject(expedient));
            intent.PutExtra(NotificationStrings.PushMessage, message);
            // The "fromNotification" flag lets the opened activity know it was launched from a
            // notification tap.
            intent.PutExtra(fromNotification, true);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
        }
    }
}
