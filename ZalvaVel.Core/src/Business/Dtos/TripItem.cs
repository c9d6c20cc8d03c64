/*
 * Summarises one trip: its id, start and end timestamps as text, start and end positions as double
 * lists, distance, start and end location names, and two exception counts.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
    public class TripItem
    {
        public long Id { get; set; }

        public string StartLocalTimestamp { get; set; }

        public List<double> StartPosition { get; set; }

        public string EndLocalTimestamp { get; set; }

        public List<double> EndPosition { get; set; }

        public double Distance { get; set; }

        public string StartLocation { get; set; }

        public string EndLocation { get; set; }

        public int NumberOfExceptions { get; set; }

        /// <summary>
        /// Driver-behaviour exceptions are counted separately from NumberOfExceptions, and nothing
        /// here relates the two.
        /// </summary>
        public int NumberOfDriverBehaviourExceptions { get; set; }
    }
}
