/*
 * Turns an online-inspection push into a system notification that opens
 * OnlineInspectionFormActivity. The notification's parameter id travels twice: as the Sequence of
 * a serialized OnlineInspectionModel and as a plain Sequence extra, next to the push message and
 * the default icon key. NotificationReceptor then builds and posts the notification.
 */
using Android.Content;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.OnlineInspections;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    public class OnlineInspectionFormCommand : ICommand
    {
        private Context context;
        private NotificationDataContainer messageBody;
        private string message;
        private NotificationReceptor receptor;
        private Intent intent;

        public OnlineInspectionFormCommand(Context context, NotificationDataContainer messageBody, string message)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.message = message;
        }

        public void Execute()
        {
            intent = new Intent();
            // Only Sequence is filled; the model's other fields keep their defaults.
            var onlineInspectionModel = new OnlineInspectionModel
            {
                Sequence = this.messageBody.Custom.Parameter.Id
            };

            // Setting the class makes the empty intent explicit, so it targets the form activity
            // through this context.
            intent.SetClass(context, typeof(OnlineInspectionFormActivity));
            intent.PutExtra(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(onlineInspectionModel));
            intent.PutExtra(SharedKeys.Sequence, this.messageBody.Custom.Parameter.Id);
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);

            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }
    }
}
