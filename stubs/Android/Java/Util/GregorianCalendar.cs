// Stand-in for java.util.GregorianCalendar: the calendar Calendar.Instance gives (see Calendar).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
    public class GregorianCalendar : Calendar
    {
        public GregorianCalendar()
        {
        }

        public GregorianCalendar(int year, int month, int dayOfMonth)
        {
            Set(year, month, dayOfMonth);
            Set(CalendarField.HourOfDay, 0);
            Set(CalendarField.Minute, 0);
            Set(CalendarField.Second, 0);
            Set(CalendarField.Millisecond, 0);
        }
    }
}
