// Stand-in for com.google.firebase.messaging.FirebaseMessagingService: a pushed message reaches
// OnMessageReceived of the app's service. Deliver is the host's way to push one: it starts the app's
// FirebaseMessagingService and hands it the message on the main loop.
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
    public class FirebaseMessagingService : Android.App.Service
    {
        public FirebaseMessagingService()
        {
        }

        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public override IBinder OnBind(Intent intent) => null;

        // Delivers message to the app's messaging service; false when the app has none.
        public static bool Deliver(RemoteMessage message)
        {
            var app = Android.App.AppHost.Application;
            var type = app?.GetType().Assembly.GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(FirebaseMessagingService).IsAssignableFrom(t));
            if (type == null)
                return false;
            Android.App.AppHost.Post(() => ((FirebaseMessagingService) Android.App.AppHost.GetService(type)).OnMessageReceived(message));
            return true;
        }
    }
}
