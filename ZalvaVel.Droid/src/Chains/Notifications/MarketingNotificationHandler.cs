/*
 * Shows a marketing push built from two data fields: "header" becomes the notification title and
 * "title" becomes its body text. The presence of an "l" key decides whether the web command or the
 * default command runs. Both commands are registered in a two-entry table and dispatched through
 * an Invoker.
 */
using Android.Content;
using Firebase.Messaging;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Chains.Notifications.Base;
using ZalvaVel.Droid.Comands.FirebaseNotifications;
using ZalvaVel.Droid.Services.FirebaseNotification;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Chains.Notifications
{
    public class MarketingNotificationHandler : BaseNotificationHandler
    {
        private string contentMessage;
        private string titleMessage;
        private Dictionary<string, ICommand> commands;
        private Invoker invoker;

        public MarketingNotificationHandler(Context context, 
                                            RemoteMessage remoteMessage) : base(context, remoteMessage)
        {

        }

        protected override IEnumerable<string> Keys
        {
            get
            {
                List<string> base_l = new List<string>();

                base_l.Add("header");
                base_l.Add("title");

                return base_l;
            }
        }

        protected override void HandleRemoteMessage( RemoteMessage remoteMessage)
        {
            this.contentMessage = remoteMessage.Data["title"];
            this.titleMessage = remoteMessage.Data["header"];

            commands = new Dictionary<string, ICommand>()
            {
                { @NotificationStrings.Web,  new WebCommand(context , titleMessage , contentMessage , remoteMessage)},
                { @NotificationStrings.Default,  new DefaultCommand(context , titleMessage , contentMessage)},
            };

            invoker = new Invoker(commands);

            // Only the key's presence is tested, not its value; the web command also receives the
            // whole RemoteMessage along with the two texts.
            if (remoteMessage.Data.ContainsKey("l")) invoker.Execute(@NotificationStrings.Web);
            else
                invoker.Execute(@NotificationStrings.Default);
        }
    }
}
