// Stand-in for android.app.NotificationManager: Notify prints the notification ("[notification id] title:
// text") and keeps it in AppHost.Notifications, where the host can tap it.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public class NotificationManager : Java.Lang.Object
    {
        readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        internal NotificationManager()
        {
        }

        public void CreateNotificationChannel(NotificationChannel channel) => channels[channel.Id] = channel;

        public bool AreNotificationsEnabled() => true;

        public void Notify(int id, Notification notification) => Notify(null, id, notification);

        public void Notify(string tag, int id, Notification notification)
        {
            AppHost.Notifications[id] = notification;
            AppHost.Print("[notification " + id + "] " + notification);
        }

        public void Cancel(int id) => AppHost.Notifications.Remove(id);

        public void Cancel(string tag, int id) => Cancel(id);

        public void CancelAll() => AppHost.Notifications.Clear();
    }
}
