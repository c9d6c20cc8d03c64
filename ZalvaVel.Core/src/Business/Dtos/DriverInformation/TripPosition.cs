/*
 * Describes one recorded vehicle position with event type, local timestamp, odometer, RPM, speed
 * and distance unit. Position is a list of doubles, and Id is typed object, so it accepts any JSON
 * value.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.DriverInformation
{
    public class TripPosition
    {
        public object Id { get; set; }
        public string UnitId { get; set; }
        public double Direction { get; set; }
        public int EventTypeId { get; set; }
        public string EventTypeDescription { get; set; }
        public DateTime LocalTimestamp { get; set; }
        public int Odometer { get; set; }
        public List<double> Position { get; set; }
        public int RPM { get; set; }
        public double Speed { get; set; }
        public string UnitOfDistanceCode { get; set; }
    }
}
