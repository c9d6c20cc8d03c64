using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    /// <summary>
    /// Este comando se ejecuta cuando recibimos un push de fin de cita.
    /// Remueve la notificación de la barra.
    /// </summary>
    public class EncounterEndCommand : ICommand
    {
        private readonly NotificationReceptor notificationReceptor;

        public EncounterEndCommand(Context context)
        {
            // Uses the constructor that targets SplashActivity; the intent does not matter here,
            // because only CancelNotification is called.
            notificationReceptor = new NotificationReceptor(context);
        }

        public void Execute()
        {
            // This id must match the id the appointment notification was posted with, or nothing
            // is removed.
            notificationReceptor.CancelNotification(101742);
        }
    }
}
