using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    /// <summary>
    /// Posts a notification that opens the mobility assistance information screen. The icon is
    /// the only extra attached.
    /// </summary>
    public class AssistanceInformationCommand : ICommand
    {
        Context context;
        Intent intent;
        NotificationReceptor receptor;

        public AssistanceInformationCommand(Context context)
        {
            this.context = context;
        }
        public void Execute()
        {
            intent = new Intent(context, typeof(MobilityAssistanceInformationActivity));
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }
    }
}
