// Stand-in for the NotificationFlags values (Android.App.NotificationFlags).
using System;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        OngoingEvent = 2,
        AutoCancel = 16,
    }
}
