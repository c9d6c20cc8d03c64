// Stand-in for the java.util.Calendar members the app calls: a local date and time set field by field
// (months from 0, values out of range carry over as in Java's lenient calendar).
using System;

namespace Java.Util
{
    public partial class Calendar
    {
        DateTime local = DateTime.Now;

        protected Calendar()
        {
        }

        public static Calendar Instance => new GregorianCalendar();

        public virtual void Set(CalendarField field, int value)
        {
            var d = local;
            int year = d.Year, month = d.Month - 1, day = d.Day, hour = d.Hour, minute = d.Minute, second = d.Second, ms = d.Millisecond;
            switch (field) {
            case CalendarField.Year: year = value; break;
            case CalendarField.Month: month = value; break;
            case CalendarField.DayOfMonth: day = value; break;
            case CalendarField.HourOfDay: hour = value; break;
            case CalendarField.Minute: minute = value; break;
            case CalendarField.Second: second = value; break;
            case CalendarField.Millisecond: ms = value; break;
            }
            local = new DateTime(year, 1, 1).AddMonths(month).AddDays(day - 1)
                .AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(ms);
        }

        public void Set(int year, int month, int date)
        {
            Set(CalendarField.Year, year);
            Set(CalendarField.Month, month);
            Set(CalendarField.DayOfMonth, date);
        }

        public virtual void Add(CalendarField field, int amount)
        {
            switch (field) {
            case CalendarField.Year: local = local.AddYears(amount); break;
            case CalendarField.Month: local = local.AddMonths(amount); break;
            case CalendarField.DayOfMonth:
            case CalendarField.DayOfYear: local = local.AddDays(amount); break;
            case CalendarField.HourOfDay: local = local.AddHours(amount); break;
            case CalendarField.Minute: local = local.AddMinutes(amount); break;
            case CalendarField.Second: local = local.AddSeconds(amount); break;
            case CalendarField.Millisecond: local = local.AddMilliseconds(amount); break;
            }
        }

        // Milliseconds since 1970 UTC.
        public long TimeInMillis {
            get => new DateTimeOffset(DateTime.SpecifyKind(local, DateTimeKind.Local)).ToUnixTimeMilliseconds();
            set => local = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }

        public Date Time {
            get => new Date(TimeInMillis);
            set => TimeInMillis = value.Time;
        }
    }
}
