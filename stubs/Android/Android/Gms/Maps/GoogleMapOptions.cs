// Stand-in for com.google.android.gms.maps.GoogleMapOptions: the settings a map starts with.
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/GoogleMapOptions", DoNotGenerateAcw = true)]
    public sealed class GoogleMapOptions : Java.Lang.Object
    {
        public int MapType { get; private set; } = GoogleMap.MapTypeNormal;
        public bool ZoomControlsEnabled { get; private set; }
        public bool CompassEnabled { get; private set; } = true;

        public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { ZoomControlsEnabled = enabled; return this; }
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) { CompassEnabled = enabled; return this; }
    }
}
