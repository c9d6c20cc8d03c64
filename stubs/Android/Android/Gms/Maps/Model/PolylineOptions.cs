// Stand-in for com.google.android.gms.maps.model.PolylineOptions: the points, colour and width of a line.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/PolylineOptions", DoNotGenerateAcw = true)]
    public sealed class PolylineOptions : Java.Lang.Object
    {
        public IList<LatLng> Points { get; } = new List<LatLng>();
        public int Color { get; private set; }
        public float Width { get; private set; } = 10f;

        public PolylineOptions Add(LatLng point) { Points.Add(point); return this; }
        public PolylineOptions Add(params LatLng[] points) { foreach (var p in points) Points.Add(p); return this; }
        public PolylineOptions InvokeColor(int color) { Color = color; return this; }
        public PolylineOptions InvokeWidth(float width) { Width = width; return this; }
    }
}
