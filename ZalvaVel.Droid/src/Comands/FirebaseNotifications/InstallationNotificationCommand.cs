/*
 * Handles an installation push. When either installation status screen is already running, it
 * sends the InstallationNotification action through the receptor's no-notification path instead of
 * posting. Otherwise it fills the intent for InstallationStatusNotificationActivity with the
 * parameter id, message and icon key, and then posts a notification. The running check uses the
 * application context and the two activity class names.
 */
using Android.Content;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.DriveBetter;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public class InstallationNotificationCommand : ICommand
    {
        /// <summary>
        /// Action name of the intent used when no notification should be shown.
        /// </summary>
        const string actionReceiver = "InstallationNotification";

        private NotificationReceptor receptor;
        readonly Intent intent;
        readonly Context context;
        readonly NotificationDataContainer messageBody;
        readonly string message;

        public InstallationNotificationCommand(Context context, NotificationDataContainer messageBody, string message)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.message = message;
            intent = new Intent(context, typeof(InstallationStatusNotificationActivity));
        }

        public void Execute()
        {
            if (IsAvtivityOpen())
            {
                var dontShowNotificationIntent = new Intent(actionReceiver);
                receptor = new NotificationReceptor(context, dontShowNotificationIntent);
                receptor.DontShowNotification();
            }
            else
            {
                // Requires messageBody.Custom.Parameter to be non-null.
                intent.PutExtra(NotificationStrings.ExpedientId, messageBody.Custom.Parameter.Id);
                intent.PutExtra(NotificationStrings.PushMessage, message);
                intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);

                receptor = new NotificationReceptor(context, intent);
                receptor.BuildNotification();
            }
        }

        public bool IsAvtivityOpen()
        {
            // True if either screen is running; nameof gives the bare class names, for example
            // InstallationStatusActivity.
            return ManageActivityTask.IsActivityRunning(Android.App.Application.Context, nameof(InstallationStatusNotificationActivity))
                || ManageActivityTask.IsActivityRunning(Android.App.Application.Context, nameof(InstallationStatusActivity));
        }
    }
}
