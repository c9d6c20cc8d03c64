using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    /// <summary>
    /// Posts a notification that opens the mobility assistance information screen. No extras are
    /// attached.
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
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }
    }
}
