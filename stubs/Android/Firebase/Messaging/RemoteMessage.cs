// Stand-in for com.google.firebase.messaging.RemoteMessage: a push message (data and notification).
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
    public sealed class RemoteMessage : Java.Lang.Object
    {
        readonly Bundle bundle;

        public RemoteMessage(Bundle bundle)
        {
            this.bundle = bundle ?? new Bundle();
        }

        public IDictionary<string, string> Data {
            get {
                var data = new Dictionary<string, string>();
                foreach (var key in bundle.KeySet())
                    if (!key.StartsWith("google.") && !key.StartsWith("gcm.") && bundle.GetString(key) is string value)
                        data[key] = value;
                return data;
            }
        }

        [Register("com/google/firebase/messaging/RemoteMessage$Notification", DoNotGenerateAcw = true)]
        public sealed class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
            }
        }

        [Register("com/google/firebase/messaging/RemoteMessage$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            readonly Bundle bundle = new Bundle();

            public Builder(string to)
            {
                bundle.PutString("google.to", to);
            }

            public Builder AddData(string key, string value)
            {
                bundle.PutString(key, value);
                return this;
            }

            public RemoteMessage Build() => new RemoteMessage(new Bundle(bundle));
        }
    }
}
