/*
 * Classes shaped like the JSON of a geocoding reply. GeoCodeJSONClass holds a status string and a
 * list of ResultG entries. Each entry carries address components, a formatted address, a place id,
 * types, and a Geometry made of a location point, bounds and a viewport. Bounds, Northeast and
 * Southwest reuse names from the namespace one level up, so the using directives in a file decide
 * which of these types it gets.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos.LocationService.GoogleModels
{
    public class AddressComponent
    {
        public string long_name { get; set; }
        public string short_name { get; set; }
        public List<string> types { get; set; }
    }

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

    public class Bounds
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Location
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// Northeast2 and Southwest2 give the viewport its own corner types, with the same lat and lng
    /// shape as Northeast and Southwest.
    /// </summary>
    public class Northeast2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Viewport
    {
        public Northeast2 northeast { get; set; }
        public Southwest2 southwest { get; set; }
    }

    public class Geometry
    {
        /// <summary>
        /// A reference property, so it stays null when the JSON has no bounds key.
        /// </summary>
        public Bounds bounds { get; set; }
        public Location location { get; set; }
        public string location_type { get; set; }
        public Viewport viewport { get; set; }
    }

    public class ResultG
    {
        public List<AddressComponent> address_components { get; set; }
        public string formatted_address { get; set; }
        public Geometry geometry { get; set; }
        public string place_id { get; set; }
        public List<string> types { get; set; }
    }

    public class GeoCodeJSONClass
    {
        public List<ResultG> results { get; set; }
        public string status { get; set; }
    }
}
