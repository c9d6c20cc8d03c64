/*
 * Receives Firebase messages and saves each one that carries both "header" and "title" data keys
 * in the push notification history. It then passes every message, saved or not, through a chain of
 * handlers: pager, then business, then marketing. Each handler gets the application context and
 * the message, and the successors are linked before the first HandleRemoteMessage call.
 */
using Android.App;
using Android.Util;
using Firebase.Messaging;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Chains.Notifications;
using System;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseNotificationService : FirebaseMessagingService
    {
        private string contentMessage;
        private string notificationHeader;
        private BusinessNotificationHandler businessNotificationHandler;
        private MarketingNotificationHandler marketingNotificationHandler;
        private PagerNotificationHandler pagerNotificationHanlder;

        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);
            if (message.Data.ContainsKey("header") && message.Data.ContainsKey("title"))
            {
                notificationHeader = message.Data["header"];
                contentMessage = message.Data["title"];
                // The header becomes the stored title and the title the stored message, stamped
                // with the current local time and an empty last value.
                StoreNotification(notificationHeader, contentMessage);
            }


            // Handlers are rebuilt for every message, so no chain state carries over from one
            // message to the next.
            businessNotificationHandler = new BusinessNotificationHandler(this.ApplicationContext, message);
            marketingNotificationHandler = new MarketingNotificationHandler(this.ApplicationContext, message);
            pagerNotificationHanlder = new PagerNotificationHandler(this.ApplicationContext, message);

            pagerNotificationHanlder.Successor = businessNotificationHandler;
            businessNotificationHandler.Successor = marketingNotificationHandler;

            pagerNotificationHanlder.HandleRemoteMessage(message.Data);
        }

        private void StoreNotification(string title, string message)
        {
            var pushNotificationManager = new PushNotificationManager();
            pushNotificationManager.Save(DateTime.Now, title, message, string.Empty);
        }
    }
}
