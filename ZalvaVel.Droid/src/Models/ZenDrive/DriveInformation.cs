/*
 * Plain holder for one drive: its id, start and end times, distance, type, and untyped lists of
 * waypoints and events.
 */
using System.Collections;
namespace ZalvaVel.Droid.Models.ZenDrive
{
    public class DriveInformation
    {
        public string DriveId { get; set; }
        public long StartTimeMillis { get; set; }
        public long EndTimeMillis { get; set; }
        public double DistanceMeters { get; set; }
        public string DriveType { get; set; }

        public IList Waypoints { get; set; }
        public IList Events { get; set; }
    }
}
