/*
 * Turns a Firebase data message into an action. The JSON is deserialized into a
 * NotificationDataContainer, and a table of commands is built around that container and the
 * message title. The container's Custom.Controller value picks which command the Invoker runs. The
 * table and invoker are rebuilt on every message, so each command sees only the current message's
 * data.
 */
using Android.Content;
using Firebase.Messaging;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Chains.Notifications.Base;
using ZalvaVel.Droid.Comands.FirebaseNotifications;
using ZalvaVel.Droid.Services.FirebaseNotification;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Droid.Chains.Notifications
{
    /// <summary>
    /// Handles Solnetra service messages whose custom data sits as JSON under the "u" key and
    /// routes them by their controller value.
    /// </summary>
    public class BusinessNotificationHandler : BaseNotificationHandler
    {
        private string solnetraCustomData;
        private string contentMessage;
        private Dictionary<string, ICommand> commands;
        private Invoker invoker;

        public BusinessNotificationHandler(Context context,
                                           RemoteMessage remoteMessage) : base(context, remoteMessage)
        {
        }

        protected override IEnumerable<string> Keys
        {
            get
            {
                List<string> base_l = new List<string>();

                base_l.Add("u");

                return base_l;
            }
        }

        protected override void HandleRemoteMessage(RemoteMessage remoteMessage)
        {
            // "title" is read even though Keys lists only "u", so a message without "title" leaves
            // the content message null.
            this.solnetraCustomData = remoteMessage.Data["u"];
            string title;
            remoteMessage.Data.TryGetValue("title", out title);
            this.contentMessage = title;

            // The JSON must hold a Custom object with a Controller value, and that value alone
            // chooses the command.
            NotificationDataContainer dataContainer = JsonConvert.DeserializeObject<NotificationDataContainer>(solnetraCustomData);
            // One timeline command instance is shared by three controller keys, so detail, finish
            // and on-place notifications all get the same handling.
            ICommand assistanceTimeline = new Services.FirebaseNotification.AssistanceTimelineCommand(
                                                                                                   this.context,
                                                                                                   dataContainer,
                                                                                                   this.contentMessage);

            // A collection initializer calls Add, so the NotificationStrings values must all
            // differ; a repeated key would throw ArgumentException while the table is built.
            // AssistanceOk's command gets only the context, and GTRSynchronization's gets no data
            // container.
            commands = new Dictionary<string, ICommand>()
            {
                { @NotificationStrings.InstallationNotification,    new InstallationNotificationCommand(context, dataContainer, contentMessage)},
                { @NotificationStrings.AssistanceDetail,            assistanceTimeline},
                { @NotificationStrings.AssistanceFinish,            assistanceTimeline},
                { @NotificationStrings.AssistanceOnPlace,           assistanceTimeline},
                { @NotificationStrings.AssistanceOk,                new AssistanceInformationCommand(context)},
                { @NotificationStrings.AssistanceUserExperience,    new Services.FirebaseNotification.AssistanceUserExperienceCommand(this.context, dataContainer, contentMessage)},
                { @NotificationStrings.GTRSynchronization,          new GTRSynchronizationCommand(context, contentMessage)},
                { @NotificationStrings.OnlineInspectionFailure,     new OnlineInspectionFailureCommand(context, dataContainer, contentMessage)},
                { @NotificationStrings.OnlineInspectionSuccess,     new OnlineInspectionSuccessCommand(context, dataContainer, contentMessage)},
                { @NotificationStrings.OnlineInspectionForm,        new Services.FirebaseNotification.OnlineInspectionFormCommand(context, dataContainer, contentMessage)},
            };

            invoker = new Invoker(commands);

            // For example, a controller equal to NotificationStrings.AssistanceFinish selects the
            // shared timeline command built above.
            var controller = dataContainer.Custom.Controller;

            invoker.Execute(controller);
        }
    }
}
