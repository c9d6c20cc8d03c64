/*
 * Command that posts a notification opening GTRActivity, with the given message and the default
 * icon key as extras. Execute first builds a fresh intent through CreateIntent and then hands it
 * to a new NotificationReceptor, so each run starts from a clean intent.
 */
using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Health;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class GTRSynchronizationCommand : ICommand
    {
        readonly Context context;
        readonly string message;
        Intent intent;
        NotificationReceptor receptor;

        public GTRSynchronizationCommand(Context context, string message)
        {
            this.context = context;
            this.message = message;
        }

        public void Execute()
        {
            CreateIntent();
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }

        void CreateIntent()
        {
            intent = new Intent(context, typeof(GTRActivity));
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
        }
    }
}
