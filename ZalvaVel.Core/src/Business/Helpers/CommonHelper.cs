/*
 * Stateless helpers for month ranges, clamped month and day gaps, a readable length for a time
 * span, a month shift held within the last year, and currency and capitalisation formatting. No
 * method calls another, so they can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.Business.Helpers
{
    public class CommonHelper
    {
        const int zeroDays = 0;

        public CommonHelper()
        {

        }

        /// <summary>
        /// Yields the 1st of each month from startDate's month to endDate's month inclusive.
        /// January to March of one year gives a count of 0*12+(3-1+1)=3. An end two or more months
        /// before the start makes the count negative, and Range then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IEnumerable<DateTime> MonthsBetween(DateTime startDate, DateTime endDate)
        {
            return Enumerable
				.Range(0, (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month + 1))
				.Select(m => new DateTime(startDate.Year, startDate.Month, 1).AddMonths(m  ));
        }

        public int MonthDifference(DateTime lValue, DateTime rValue)
        {
			// Days are ignored: November to February of the next year gives (2-11)+12*1=3, and any
			// negative gap returns zeroDays.
			var difference = ((rValue.Month - lValue.Month) + 12 * (rValue.Year - lValue.Year));
            if (difference >= 0)
            {
                return difference;
            }
            return zeroDays;
        }

        public string DateDifference( DateTime startDateTime, DateTime endDateTime )
        {
            var difference = endDateTime - startDateTime;

            double minutesDifference = difference.TotalMinutes;
            // Up to 60 minutes the rounded total is shown, and a minus sign is kept when the end
            // is earlier.
            var formatResult = minutesDifference.ToString( "N0" ) + " min";
            // Over an hour the whole hours, days included, and the minutes are shown: 25 h 5 min
            // shows as "25 hr 5 min".
            if ( Math.Abs( minutesDifference ) > 60 )
            {
                formatResult = string.Format( "{0} hr {1} min", Math.Abs( (int)difference.TotalHours ), Math.Abs( difference.Minutes ) );
            }
            return formatResult;
        }

        /// <summary>
        /// Keeps the shifted date only if it lies between midnight a year ago and midnight today. A
        /// later date, even one later today, gives Today, and an earlier one gives the date a year
        /// ago.
        /// </summary>
        public DateTime MoveMonths( int monthsToMove, DateTime currentDate )
        {
            var result = DateTime.Today;
            var tempDate = currentDate.AddMonths( monthsToMove );
            var compareToToday = DateTime.Compare( tempDate, DateTime.Today );
            var compareToYearAgo = DateTime.Compare( tempDate, DateTime.Today.AddYears( -1 ).Date );
            if ( compareToToday < 1 )
            {
                if ( compareToYearAgo >= 0 )
                {
                    result = tempDate;
                }
                else
                {
                    result = DateTime.Today.AddYears( -1 ).Date;
                }
            }
            return result;
        }

        public string DoubleToCurrencyFormat( double value, IFormatProvider format )
        {
            return value.ToString( "C", format );
        }

        public int DayDifference(DateTime startDate, DateTime endDate)
        {
            // The cast drops partial days, so 36 hours counts as 1.
            var result = (int)(endDate - startDate).TotalDays;
            if(result >= 0)
            {
                return result;
            }
            return zeroDays;
        }

        public string UppercaseFirst(string stringContent)
        {
            if (string.IsNullOrEmpty(stringContent))
            {
                return string.Empty;
            }
            var lowered = stringContent.ToLower();
            return string.Format("{0}{1}", char.ToUpper(stringContent[0]), lowered.Substring(1));
        }
    }
}
