/*
 * Supplies the Zendrive SDK with the foreground notifications for its in-drive, maybe-in-drive and
 * waiting-for-drive states. Each is wrapped in a container under one shared id, and each call
 * builds a new NotificationUtility from the context the SDK passes in. It extends Java.Lang.Object
 * so that its Java class can be handed to Zendrive.Setup.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.Annotation;
using Com.Zendrive.Sdk;
using ZalvaVel.Droid.Util.Zendrive;

namespace ZalvaVel.Droid.Activities.ZenDrive
{
    public class SdkNotificationProvider : Java.Lang.Object, IZendriveNotificationProvider
    {
        private NotificationUtility notificationUtility;
        /// <summary>
        /// All three containers use this one id.
        /// </summary>
        private readonly int foregroundModeNotificationId = 98;

        public ZendriveNotificationContainer GetInDriveNotificationContainer(Context context)
        {
            notificationUtility = new NotificationUtility(context);
            var container = new ZendriveNotificationContainer(foregroundModeNotificationId,
                notificationUtility.CreateInDriveNotification());
            return container;
        }

        /// <summary>
        /// Marked as needing API level 26 or higher; the other two containers carry no such mark.
        /// </summary>
        [RequiresApi(Value = 26)]
        public ZendriveNotificationContainer GetMaybeInDriveNotificationContainer(Context context)
        {
            notificationUtility = new NotificationUtility(context);
            var container = new ZendriveNotificationContainer(foregroundModeNotificationId,
                notificationUtility.CreateMaybeInDriveNotification());
            return container;
        }

        public ZendriveNotificationContainer GetWaitingForDriveNotificationContainer(Context context)
        {
            notificationUtility = new NotificationUtility(context);
            var container = new ZendriveNotificationContainer(foregroundModeNotificationId,
                notificationUtility.CreateWaitingForDriveNotification());
            return container;
        }
    }
}
