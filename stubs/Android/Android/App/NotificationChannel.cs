// Stand-in for android.app.NotificationChannel: a channel's id, name and settings.
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public sealed class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, [GeneratedEnum] NotificationImportance importance)
            : this(id, name?.ToString(), importance)
        {
        }

        public NotificationChannel(string id, string name, [GeneratedEnum] NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; set; }
        public string Description { get; set; }
        public NotificationImportance Importance { get; set; }
        public bool CanShowBadge { get; private set; } = true;

        public void SetShowBadge(bool showBadge) => CanShowBadge = showBadge;
    }
}
