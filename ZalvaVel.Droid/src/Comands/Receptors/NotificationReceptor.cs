/*
 * Builds, posts and cancels local notifications from an Intent whose extras hold a title, a
 * message and an icon name. Commands construct it with their Intent and call BuildNotification,
 * which wraps the Intent in a one-shot PendingIntent and posts a styled notification on a fixed
 * channel. CancelNotification removes a posted notification by id.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Specialized;
using System;

namespace ZalvaVel.Droid.Comands.Receptors
{
    public class NotificationReceptor
    {
        private readonly Context context;
        private readonly Intent intent;
        private readonly NotificationManagerCompat notificationManager;
        private const string channelId = "zalvavel_notification_channel";

        public NotificationReceptor(Context context, Intent intent)
        {
            this.intent = intent;
            this.context = context;
            notificationManager = NotificationManagerCompat.From(context);
        }

        /// <summary>
        /// Gives a SplashActivity Intent with no extras; EncounterEndCommand uses this form only to
        /// cancel.
        /// </summary>
        public NotificationReceptor(Context context) : this(context, new Intent(context, typeof(SplashActivity))) { }

        public void BuildNotification()
        {
            var rnd = new Random();
            // Random.Next(0, 1000) yields 0 to 999. Two posts that draw the same id replace each
            // other.
            var notifyId = rnd.Next(0, 1000);
            BuildNotification(notifyId);
        }

        public void BuildNotification(int notifyId)
        {
            intent.AddFlags(ActivityFlags.ClearTop);
            // The id doubles as the request code, so each notification gets its own PendingIntent,
            // since PendingIntents with equal Intents and codes are shared. OneShot lets it fire
            // once.
            var pendingIntent = PendingIntent.GetActivity(context, notifyId, intent, PendingIntentFlags.OneShot);

            var bigTextStyle = new NotificationCompat.BigTextStyle();
            bigTextStyle.BigText(intent.GetStringExtra(NotificationStrings.PushMessage));

            var notificationBuilder = BuildNotification(pendingIntent, bigTextStyle);
            notificationManager.Notify(notifyId, notificationBuilder.Build());
        }

        public void CancelNotification(int notificationId)
        {
            notificationManager.Cancel(notificationId);
        }

        private NotificationCompat.Builder BuildNotification(PendingIntent pendingIntent, NotificationCompat.BigTextStyle bigTextStyle)
        {
            // GetResourceId resolves the icon extra as a drawable name; an unknown name gives 0.
            var iconId = GetResourceId(intent.GetStringExtra(NotificationStrings.DefaultNotificationIcon));

            var title = intent.GetStringExtra(NotificationStrings.PushTitle);
            var message = intent.GetStringExtra(NotificationStrings.PushMessage);

            // The title falls back to DefaultNotificationTitle when the extra is missing.
            // Auto-cancel removes the notification once it is tapped.
            var notificationBuilder = new NotificationCompat.Builder(context, channelId)
                    .SetSmallIcon(Resource.Drawable.notification_icon)
                    .SetLargeIcon(BitmapFactory.DecodeResource(Application.Context.Resources, iconId))
                    .SetColor(ContextCompat.GetColor(Application.Context, Resource.Color.colorPrimary))
                    .SetContentTitle(title ?? NotificationStrings.DefaultNotificationTitle)
                    .SetContentText(message)
                    .SetStyle(bigTextStyle)
                    .SetAutoCancel(true)
                    .SetWhen(0)
                    .SetContentIntent(pendingIntent);

            return notificationBuilder;
        }

        private int GetResourceId(string icon)
        {
            var iconId = Application.Context.Resources.GetIdentifier(icon, "drawable", Application.Context.PackageName);
            return iconId;
        }

        public void DontShowNotification()
        {
            // Sends the Intent as a broadcast instead of posting anything, so a registered
            // receiver handles it.
            context.SendBroadcast(intent);
        }
    }
}
