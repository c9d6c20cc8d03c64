/*
 * Handles a new-message push from the pager service. If the pager SDK's activity is running, a
 * bare VirtualAttentionNotification intent goes through the receptor's no-notification path.
 * Otherwise a notification is posted that opens SplashActivity with the payload's JSON, a fixed
 * title and the icon key.
 */
using Android.Content;
using Firebase.Messaging;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class NewMessageCommand : ICommand
    {
        readonly Context context;
        readonly RemoteMessage notification;

        NotificationReceptor receptor;
        Intent intent;

        public NewMessageCommand(Context context, RemoteMessage notification)
        {
            this.context = context;
            this.notification = notification;
        }
        public void Execute()
        {
            if (ManageActivityTask.IsActivityRunning(context, "PagerSDKActivity"))
            {
                intent = new Intent("VirtualAttentionNotification");
                receptor = new NotificationReceptor(context, intent);
                receptor.DontShowNotification();
            }
            else
            {
                intent = new Intent(context, typeof(SplashActivity));
                // The JSON data entry is copied unchanged under SharedKeys.Json, the same key that
                // ValidatePagerNotification checks for a payload.
                intent.PutExtra(SharedKeys.Json, notification.Data[SharedKeys.Json]);
                intent.PutExtra(NotificationStrings.PushMessage, HealthHelpStrings.NotificationTitle);
                intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);

                receptor = new NotificationReceptor(context, intent);
                receptor.BuildNotification(101742);
            }
        }
    }
}
