// Stand-in for com.google.firebase.messaging.FirebaseMessaging: the topics the device is subscribed to.
using System.Collections.Generic;
using Android.Gms.Tasks;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        static FirebaseMessaging instance;

        FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance => instance ??= new FirebaseMessaging();

        public ISet<string> Topics { get; } = new HashSet<string>();

        public Task SubscribeToTopic(string topic)
        {
            Topics.Add(topic);
            return Task.Done(null);
        }
    }
}
