// Stand-in for android.app.Notification: what a notification shows and the intent a tap sends.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public class Notification : Java.Lang.Object
    {
        public const string CategoryService = "service";

        public Notification()
        {
        }

        protected Notification(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Title { get; set; }
        public string Text { get; set; }
        public string BigText { get; set; }
        public string ChannelId { get; set; }
        public string Category { get; set; }
        public int SmallIcon { get; set; }
        public Bitmap LargeIcon { get; set; }
        public int Color { get; set; }
        public long When { get; set; }
        public int Priority { get; set; }
        public NotificationFlags Flags { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public int ProgressMax { get; set; }
        public int Progress { get; set; }

        public override string ToString() => (Title ?? "") + (string.IsNullOrEmpty(Text) ? "" : ": " + Text)
            + (ProgressMax > 0 ? " (" + Progress + "/" + ProgressMax + ")" : "");
    }
}
