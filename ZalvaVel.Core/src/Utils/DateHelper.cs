using System;

namespace ZalvaVel.Core.Utils
{
    public class DateHelper
    {
        /// <summary>
        /// The same day at the hour and minute given, e.g. 2024-03-05 10:00 with 14 and 30 gives
        /// 2024-03-05 14:30.
        /// </summary>
        public DateTime SetCustomHour(DateTime date, int hour, int minute)
        {
            return date.Date + new TimeSpan(hour, minute, 0);
        }
    }
}
