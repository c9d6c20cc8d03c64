/*
 * Describes one calendar entry with start, due and alert dates, a HasAlert flag, a title, a note,
 * a location and an event id.
 */
using System;

namespace ZalvaVel.Core.Business.Dtos
{
    public class CalendarItem
    {
        public DateTime StartDate { get; set; }

        public DateTime DueDate { get; set; }

        /// <summary>
        /// AlertDate is stored separately from HasAlert, and nothing here keeps the two consistent.
        /// </summary>
        public DateTime AlertDate { get; set; }

        public bool HasAlert { get; set; }

        public string Title { get; set; }

        public string Note { get; set; }

        public string Location { get; set; }

        public string EventId { get; set; }
    }
}
