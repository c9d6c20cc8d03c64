/*
 * One route leg: its distance, duration, start and end addresses and points, and the ordered Step
 * list. traffic_speed_entry and via_waypoint hold untyped objects.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class Leg
    {
        public Distance distance { get; set; }
        public Duration duration { get; set; }
        public string end_address { get; set; }
        public EndLocation end_location { get; set; }
        public string start_address { get; set; }
        public StartLocation start_location { get; set; }
        public List<Step> steps { get; set; }
        public List<object> traffic_speed_entry { get; set; }
        public List<object> via_waypoint { get; set; }
    }
}
