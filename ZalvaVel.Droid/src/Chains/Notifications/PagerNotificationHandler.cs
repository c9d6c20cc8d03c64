/*
 * Handles pushes that carry a "json" field. The payload is parsed with PagerMessage.From, and its
 * InvokeType picks the kind of Pager notification. A FirebaseInvoker built from the context and
 * the message then runs the matching action.
 */
using ZalvaVel.Droid.Comands.Invokers;
using System.Collections.Generic;
using ZalvaVel.Droid.Chains.Notifications.Base;
using Android.Content;
using Firebase.Messaging;
using Com.Pager.Sdk;

namespace ZalvaVel.Droid.Chains.Notifications
{
    public class PagerNotificationHandler : BaseNotificationHandler
    {
        private string payload;

        public PagerNotificationHandler(Context context, RemoteMessage remoteMessage) : base(context, remoteMessage)
        {
        }

        protected override IEnumerable<string> Keys
        {
            get
            {
                List<string> base_l = new List<string>();

                base_l.Add("json");

                return base_l;
            }
        }

        protected override void HandleRemoteMessage( RemoteMessage remoteMessage)
        {
            payload = remoteMessage.Data["json"];

            // The invoker gets the full RemoteMessage, while the parsed payload contributes only
            // its type.
            FirebaseInvoker invoker = new FirebaseInvoker(context, remoteMessage);

            PagerNotification pagerPayload = PagerMessage.From(payload);

            PagerNotification.Type invokeTypePayload = pagerPayload.InvokeType();

            invoker.Execute(invokeTypePayload);
        }
    }
}
