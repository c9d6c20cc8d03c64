using System.Globalization;

namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// A point given by latitude and longitude.
    /// </summary>
    public class CustomLocation
    {
        public CustomLocation(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary>
        /// The point as Google's APIs take it: "lat,lng" with a dot as decimal separator.
        /// </summary>
        public string GoogleLatLngFormat()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1}", Latitude, Longitude);
        }
    }
}
