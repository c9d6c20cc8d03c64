// Stand-in for com.google.android.gms.maps.model.Polyline: a line on a map.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/Polyline", DoNotGenerateAcw = true)]
    public sealed class Polyline : Java.Lang.Object
    {
        internal Polyline(PolylineOptions options)
        {
            Points = new List<LatLng>(options.Points);
        }

        public IList<LatLng> Points { get; set; }
    }
}
