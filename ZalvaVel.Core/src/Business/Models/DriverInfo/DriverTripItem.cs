/*
 * Describes one recorded trip: start and end as hour and full-date text, positions, addresses, and
 * preformatted distance, duration and detail strings.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Models.DriverInfo
{
    public class DriverTripItem
    {
        public long Id { get; set; }
        public string StartHour { get; set; }
        public string StartFullDate { get; set; }
        public string EndFullDate { get; set; }
        public string EndHour { get; set; }
        /// <summary>
        /// Each position is a list of doubles, and the code that fills it decides the coordinate
        /// order.
        /// </summary>
        public List<double> StartPosition { get; set; }
        public List<double> EndPosition { get; set; }
        public string StartAddress { get; set; }
        public string EndAddress { get; set; }
        public string Distance { get; set; }
        public string Duration { get; set; }
        public string TimeDetails { get; set; }
        public string DurationDetails { get; set; }
    }
}
