/*
 * Command that turns a push payload into a notification. Its intent opens
 * InstallationStatusActivity and carries the parameter id, the push message text and the default
 * icon key, and a NotificationReceptor builds the notification from it. The intent is created once
 * in the constructor, so each call to Execute adds the same extras to the same intent.
 */
using Android.Content;
using Solnetra.Notification;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class DriveBetterDashboardCommand : ICommand
    {
        NotificationReceptor receptor;
        Intent intent;
        Context context;
        NotificationDataContainer messageBody;
        PushMessage pushMessage;

        public DriveBetterDashboardCommand(Context context, NotificationDataContainer messageBody, PushMessage pushMessage)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.pushMessage = pushMessage;
            intent = new Intent(context, typeof(InstallationStatusActivity));
        }

        public void Execute()
        {
                // This needs messageBody.Custom.Parameter and the Solnetra message to be
                // non-null.
                intent.PutExtra(NotificationStrings.ExpedientId, messageBody.Custom.Parameter.Id);
                // Message is read from the push message object itself, not from the data
                // container.
                intent.PutExtra(NotificationStrings.PushMessage, pushMessage.Message);
                intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);

                receptor = new NotificationReceptor(context, intent);
                receptor.BuildNotification();
        }
    }
}
