using System;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// The earliest time an elected driver can be booked, and the notice in hours it comes from.
    /// </summary>
    public class MinimumHoursResponse
    {
        public MinimumHoursResponse(DateTime date, double hours)
        {
            Date = date;
            Hours = hours;
        }

        public DateTime Date { get; }
        public double Hours { get; }
    }
}
