/*
 * Builds the foreground notifications shown while drives are tracked. Each public Create method
 * first makes sure the notification channels exist. It then builds a notification on the
 * Foreground channel, and tapping it opens MainMenuActivity. The four methods differ only in
 * title, text and whether priority is lowered to Min. Channel creation and the click intent are
 * shared private steps.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;

namespace ZalvaVel.Droid.Util.Zendrive
{
    public class NotificationUtility
    {
        private Context context;
        /// <summary>
        /// Channel IDs. On Android 8.0 and later, a notification is shown only if the ID passed to
        /// its builder matches a channel that has been created.
        /// </summary>
        private readonly string foregroundChannelKey = "Foreground";
        private readonly string settingsChannelKey = "Settings";
        private readonly string collisionChannelKey = "Collision";

        public NotificationUtility(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Runs before every notification. Recreating an existing channel keeps its current
        /// importance, so repeated calls do not undo user settings. Below Android 8.0 no channel is
        /// created, and NotificationCompat ignores the channel ID.
        /// </summary>
        private void CreateNotificationChannels()
        {
            // Create channel on Android 8.0 or above
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);

                {
                    NotificationChannel channel = new NotificationChannel(
                   foregroundChannelKey,
                   ZenDriveStrings.ZendriveTripTracking,
                   NotificationImportance.Min);
                    channel.SetShowBadge(false);
                    notificationManager.CreateNotificationChannel(channel);
                }

                {
                    // The settings and collision channels both use High importance, but only the
                    // settings channel shows a badge.
                    NotificationChannel channel = new NotificationChannel(
                    settingsChannelKey,
                    ZenDriveStrings.Problems,
                    NotificationImportance.High);
                    channel.SetShowBadge(true);
                    notificationManager.CreateNotificationChannel(channel);
                }

                {
                    NotificationChannel channel = new NotificationChannel(
                   collisionChannelKey,
                   ZenDriveStrings.CollisionDetected,
                   NotificationImportance.High);
                    channel.SetShowBadge(false);
                    notificationManager.CreateNotificationChannel(channel);
                }
            }
        }

        public Android.App.Notification CreateMaybeInDriveNotification()
        {
            CreateNotificationChannels();

            // Min priority sets placement below Android 8.0. On newer versions the Min importance
            // of the channel applies instead.
            return new NotificationCompat.Builder(this.context, foregroundChannelKey)
                .SetSmallIcon(2131165777)
                .SetContentTitle(ZenDriveStrings.DetectingPossibleDriveTitle)
                .SetPriority((int)NotificationPriority.Min)
                .SetCategory(Notification.CategoryService)
                .SetContentText(ZenDriveStrings.DetectingPossibleDrive)
                .SetContentIntent(this.GetNotificationClickIntent())
                .Build();
        }

        public Android.App.Notification CreateWaitingForDriveNotification()
        {
            CreateNotificationChannels();

            return new NotificationCompat.Builder(this.context, foregroundChannelKey)
                .SetSmallIcon(2131165777)
                .SetContentTitle(ZenDriveStrings.Title)
                .SetPriority((int)NotificationPriority.Min)
                .SetCategory(Notification.CategoryService)
                .SetContentText(ZenDriveStrings.WaitingForDrive)
                .SetContentIntent(this.GetNotificationClickIntent())
                .Build();
        }

        public Android.App.Notification CreateInDriveNotification()
        {
            CreateNotificationChannels();

            // No priority is set here or in the end notification, so both keep the builder default
            // before Android 8.0.
            return new NotificationCompat.Builder(context, foregroundChannelKey)
                .SetSmallIcon(2131165777)
                .SetContentTitle(ZenDriveStrings.StartDriveTitle)
                .SetCategory(Notification.CategoryService)
                .SetContentText(ZenDriveStrings.StartDriveSuccess)
                .SetContentIntent(this.GetNotificationClickIntent())
                .Build();
        }

        /// <summary>
        /// The builder uses the context parameter, while the click intent still uses the stored
        /// context's application context.
        /// </summary>
        public Android.App.Notification CreateInDriveEndNotification(Context context)
        {
            CreateNotificationChannels();

            return new NotificationCompat.Builder(context, foregroundChannelKey)
                .SetSmallIcon(2131165777)
                .SetContentTitle(ZenDriveStrings.EndDriveTitle)
                .SetCategory(Notification.CategoryService)
                .SetContentText(ZenDriveStrings.EndDriveSuccess)
                .SetContentIntent(this.GetNotificationClickIntent())
                .Build();
        }

        /// <summary>
        /// Request code 0 and no flags, so every notification gets the same PendingIntent for
        /// MainMenuActivity. SingleTop reuses that activity when it is already on top instead of
        /// stacking a copy.
        /// </summary>
        private PendingIntent GetNotificationClickIntent()
        {
            Intent notificationClickIntent = new Intent(this.context.ApplicationContext, typeof(MainMenuActivity));
            notificationClickIntent.SetFlags(ActivityFlags.SingleTop);
            return PendingIntent.GetActivity(this.context.ApplicationContext, 0, notificationClickIntent, 0);
        }
    }
}
