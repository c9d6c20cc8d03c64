/*
 * Shows a push notification whose tap opens the link carried in the message data. Execute builds a
 * view Intent for that link and adds the title, message and icon name as extras. It then hands the
 * Intent to NotificationReceptor, which reads those extras back for the notification text and
 * posts it under a random id.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Graphics;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using Firebase.Messaging;

using ZalvaVel.Droid.Comands.Receptors;
namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class WebCommand : ICommand
    {
        private readonly Context context;
        private readonly string title;
        private readonly string message;
        private readonly RemoteMessage remoteMessage;
        private NotificationReceptor receptor;
        private Intent intent;

        public WebCommand(Context context, string title, string message, RemoteMessage remoteMessage)
        {
            this.context = context;
            this.title = title;
            this.message = message;
            this.remoteMessage = remoteMessage;
        }

        public void Execute()
        {
            // With no target class, Android picks whichever app handles a view action for the URI,
            // such as a browser for a web link.
            intent = new Intent(Intent.ActionView);
            // The link is read from the "l" entry of the message data.
            intent.SetData(Android.Net.Uri.Parse(remoteMessage.Data["l"]));
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.PushTitle, title);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }
    }
}
