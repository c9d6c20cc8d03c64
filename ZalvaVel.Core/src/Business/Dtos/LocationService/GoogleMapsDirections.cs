/*
 * Mirrors a directions response made of geocoded waypoints, routes and a status string. Property
 * names are lowercase snake_case with no attributes, so they bind by matching the JSON names
 * directly, and renaming any of them breaks the mapping.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.LocationService
{
    public class GoogleMapsDirections
    {
        public IEnumerable<GeocodedWaypoint> geocoded_waypoints { get; set; }

        public IEnumerable<Route> routes { get; set; }

        public string status { get; set; }
    }

    public class Route
    {
        public Bounds bounds { get; set; }
        public string copyrights { get; set; }
        public List<Leg> legs { get; set; }
        public OverviewPolyline overview_polyline { get; set; }
        public string summary { get; set; }
        public List<object> warnings { get; set; }
        public List<object> waypoint_order { get; set; }
    }

    public class GeocodedWaypoint
    {
        public string geocoder_status { get; set; }
        public string place_id { get; set; }
        public List<string> types { get; set; }
    }

    /// <summary>
    /// Northeast and Southwest have the same shape: a latitude and longitude pair of doubles.
    /// </summary>
    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
