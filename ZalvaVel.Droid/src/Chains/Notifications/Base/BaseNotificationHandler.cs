/*
 * Runs push messages through a chain of handlers: each subclass names the data keys it needs, and
 * a handler whose keys all appear in the payload processes the message it was built with, while
 * otherwise the payload moves on to Successor.
 */
using Android.Content;
using Firebase.Messaging;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Chains.Notifications.Base
{
    public abstract class BaseNotificationHandler
    {
        private readonly RemoteMessage remoteMessage;
        private int hasAllKeys;

        public BaseNotificationHandler Successor;

        protected readonly Context context;

        protected BaseNotificationHandler(Context context, RemoteMessage remoteMessage)
        {
            this.context = context;
            this.remoteMessage = remoteMessage;
        }

        protected abstract IEnumerable<string> Keys { get; }

        protected abstract void HandleRemoteMessage(RemoteMessage remoteMessage);

        public void HandleRemoteMessage(IDictionary<string, string> data)
        {
            ValidateKeys(Keys, data);

            // Example: Keys {"type", "id"} with a payload holding only "type" gives 1 against 2,
            // so the successor is tried. A handler with no keys always handles, since 0 equals 0.
            if (hasAllKeys == Keys.Count())
                HandleRemoteMessage(remoteMessage);
            else
                Successor?.HandleRemoteMessage(data);
        }

        private void ValidateKeys(IEnumerable<string> keys, IDictionary<string, string> data)
        {
            hasAllKeys = 0;

            foreach (var key in keys)
            {
                if (data.ContainsKey(key))
                    hasAllKeys++;
            }
        }
    }
}
