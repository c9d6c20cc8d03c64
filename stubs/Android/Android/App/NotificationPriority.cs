// Stand-in for the NotificationPriority values (Android.App.NotificationPriority).
namespace Android.App
{
    public enum NotificationPriority
    {
        Min = -2,
        Low = -1,
        Default = 0,
        High = 1,
        Max = 2,
    }
}
