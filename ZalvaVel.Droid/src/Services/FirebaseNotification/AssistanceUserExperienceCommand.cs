/*
 * Turns a user-experience push into a system notification that opens the URL from the
 * notification's parameters with a view intent. The expedient id, the push message and the default
 * icon key are added as extras before a NotificationReceptor builds and posts the notification.
 */
using Android.Content;
using Android.Net;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Comands.Receptors;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    class AssistanceUserExperienceCommand : ICommand
    {
        private readonly Context context;
        private readonly NotificationDataContainer messageBody;
        private readonly string message;
        private NotificationReceptor receptor;
        private Intent intent;

        public AssistanceUserExperienceCommand(Context context, NotificationDataContainer messageBody, string message)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.message = message;
        }

        public void Execute()
        {
            var urlExperienceUser = this.messageBody.Custom.Parameter.URL;
            // Uri here resolves to Android.Net.Uri through the using directives.
            intent = new Intent(Intent.ActionView, Uri.Parse(urlExperienceUser));
            intent.PutExtra(NotificationStrings.ExpedientId, messageBody.Custom.Parameter.Id);
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }
    }
}
