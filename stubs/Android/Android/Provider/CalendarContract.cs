// Stand-in for android.provider.CalendarContract: the calendar provider's URIs and columns (served by
// the stand-in ContentResolver).
using Android.Runtime;

namespace Android.Provider
{
    [Register("android/provider/CalendarContract", DoNotGenerateAcw = true)]
    public sealed class CalendarContract : Java.Lang.Object
    {
        public const string Authority = "com.android.calendar";

        [Register("android/provider/CalendarContract$Calendars", DoNotGenerateAcw = true)]
        public sealed class Calendars : Java.Lang.Object
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://" + Authority + "/calendars");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string AccountName = "account_name";
                public const string AccountType = "account_type";
            }
        }

        [Register("android/provider/CalendarContract$Events", DoNotGenerateAcw = true)]
        public sealed class Events : Java.Lang.Object
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://" + Authority + "/events");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string CalendarId = "calendar_id";
                public const string Title = "title";
                public const string Description = "description";
                public const string Dtstart = "dtstart";
                public const string Dtend = "dtend";
                public const string EventLocation = "eventLocation";
                public const string EventStatus = "eventStatus";
                public const string EventTimezone = "eventTimezone";
                public const string EventEndTimezone = "eventEndTimezone";
            }
        }

        [Register("android/provider/CalendarContract$Reminders", DoNotGenerateAcw = true)]
        public sealed class Reminders : Java.Lang.Object
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://" + Authority + "/reminders");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string EventId = "event_id";
                public const string Method = "method";
                public const string Minutes = "minutes";
            }
        }
    }
}
