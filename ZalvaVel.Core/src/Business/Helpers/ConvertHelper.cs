/*
 * Converts between dates, numbers and display text. Date headers and filters pick a shorter
 * resource format when the date falls in the current year and a fuller one otherwise. Empty
 * numeric text becomes zero, and a time-of-day string can be put onto a date's calendar day.
 */
using System;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class ConvertHelper
    {
        private const int zeroValue = 0;

        public string DateHeaderFormat(DateTime date)
        {
            var format = CommonStrings.DateFormatDDDDMMMM;
            // A date in the current year uses the day-and-month format; any other year switches to
            // the full format, so the year appears only when it differs from now.
            if (date.Year != DateTime.Now.Year)
            {
                format = CommonStrings.FullDateFormat;
            }

            return date.ToString(format);
        }

        public string DateHeaderLabelFormat(DateTime date)
        {
            var format = CommonStrings.DateFormatDDDD;
            return date.ToString(format);
        }

        public string DateFilterFormat(DateTime date)
        {
            var format = "MMMM";
            if (date.Year != DateTime.Now.Year)
            {
                format = CommonStrings.DateFormatMonthYear;
            }

            return date.ToString(format);
        }

        /// <summary>
        /// Expects hour text such as "14:30", which gives the same calendar day at 14:30. Seconds
        /// are set to zero and any third part is ignored. Text without a colon throws
        /// IndexOutOfRangeException, and non-numeric parts throw FormatException.
        /// </summary>
        public DateTime DateTimeWithCustomHour(DateTime originalDate, string hour)
        {
            string[] timeItems = hour.Split(':');
            int hourValue = int.Parse(timeItems[0]);
            int minuteValue = int.Parse(timeItems[1]);
            var resultDate = originalDate;
            resultDate = resultDate.Date + new TimeSpan(hourValue, minuteValue, 0);
            // Only the Kind flag changes to Utc; the clock value is not shifted from local time.
            resultDate = DateTime.SpecifyKind(resultDate, DateTimeKind.Utc);
            return resultDate;
        }

        public decimal DecimalFormat(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return decimal.Zero;
            }

            // Conversion follows the current culture's decimal separator, and text that is not a
            // number throws FormatException.
            return Convert.ToDecimal(text);
        }

        public int IntFormat(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return zeroValue;
            }

            // Unlike LongFormat, non-numeric text throws FormatException here instead of giving
            // zero.
            return int.Parse(text);
        }

        public long LongFormat(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return zeroValue;
            }

            // Text that is not a whole number counts as zero, as in the refund validator.
            long.TryParse(text, out var number);
            return number;
        }

        public DateTime CurrentTimePlusOneHour()
        {
            return DateTime.Now.AddHours(1);
        }
    }
}
