/*
 * Shows a push notification that opens SplashActivity when tapped. Execute packs the message,
 * title and icon name into an Intent as extras, and NotificationReceptor reads them back to build
 * the notification and post it under a random id.
 */
using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Specialized;

using ZalvaVel.Droid.Comands.Receptors;
namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class DefaultCommand : ICommand
    {
        private readonly Context context;
        private readonly string title;
        private readonly string message;
        private NotificationReceptor receptor;
        private Intent intent;

        public DefaultCommand(Context context, string title, string message)
        {
            this.context = context;
            this.title = title;
            this.message = message;
        }

        public void Execute()
        {
            intent = new Intent(context, typeof(SplashActivity));
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.PushTitle, title);
            // The key is stored as its own value; NotificationReceptor looks that value up as a
            // drawable name for the large icon.
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }   
    }
}
