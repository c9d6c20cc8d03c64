// Stand-in for android.location.Location: a position fix.
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public float Speed { get; set; }
        public long Time { get; set; }

        // Great-circle distance in meters.
        public static void DistanceBetween(double startLatitude, double startLongitude, double endLatitude, double endLongitude, float[] results)
        {
            const double R = 6371000;
            double rad(double d) => d * System.Math.PI / 180;
            var dLat = rad(endLatitude - startLatitude);
            var dLon = rad(endLongitude - startLongitude);
            var a = System.Math.Sin(dLat / 2) * System.Math.Sin(dLat / 2)
                + System.Math.Cos(rad(startLatitude)) * System.Math.Cos(rad(endLatitude)) * System.Math.Sin(dLon / 2) * System.Math.Sin(dLon / 2);
            results[0] = (float) (R * 2 * System.Math.Atan2(System.Math.Sqrt(a), System.Math.Sqrt(1 - a)));
        }
    }
}
