// Stand-in for android.support.v4.app.NotificationCompat: builds a platform Notification.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
    public class NotificationCompat : Java.Lang.Object
    {
        public const string CategoryService = Notification.CategoryService;

        [Register("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context)
                : this(context, null)
            {
            }

            public Builder(Context context, string channelId)
            {
                n.ChannelId = channelId;
                n.When = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            }

            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentTitle(Java.Lang.ICharSequence title) => SetContentTitle(title?.ToString());
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetContentText(Java.Lang.ICharSequence text) => SetContentText(text?.ToString());
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetLargeIcon(Bitmap icon) { n.LargeIcon = icon; return this; }
            public Builder SetColor(int argb) { n.Color = argb; return this; }
            public Builder SetWhen(long when) { n.When = when; return this; }
            public Builder SetPriority(int pri) { n.Priority = pri; return this; }
            public Builder SetCategory(string category) { n.Category = category; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }

            public Builder SetAutoCancel(bool autoCancel)
            {
                n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel;
                return this;
            }

            public Builder SetOngoing(bool ongoing)
            {
                n.Flags = ongoing ? n.Flags | NotificationFlags.OngoingEvent : n.Flags & ~NotificationFlags.OngoingEvent;
                return this;
            }

            public Builder SetProgress(int max, int progress, bool indeterminate)
            {
                n.ProgressMax = max;
                n.Progress = progress;
                return this;
            }

            public Builder SetStyle(Style style)
            {
                style?.Apply(n);
                return this;
            }

            public Notification Build() => n;
        }

        [Register("android/support/v4/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
        public abstract class Style : Java.Lang.Object
        {
            internal abstract void Apply(Notification n);
        }

        [Register("android/support/v4/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw = true)]
        public class BigTextStyle : Style
        {
            string title, text;

            public BigTextStyle BigText(string cs) { text = cs; return this; }
            public BigTextStyle BigText(Java.Lang.ICharSequence cs) => BigText(cs?.ToString());
            public BigTextStyle SetBigContentTitle(string t) { title = t; return this; }
            public BigTextStyle SetBigContentTitle(Java.Lang.ICharSequence t) => SetBigContentTitle(t?.ToString());

            internal override void Apply(Notification n)
            {
                n.BigText = text;
                if (title != null)
                    n.Title = title;
            }
        }
    }
}
