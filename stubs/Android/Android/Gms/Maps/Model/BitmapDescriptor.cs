// Stand-in for com.google.android.gms.maps.model.BitmapDescriptor: a marker image.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/BitmapDescriptor", DoNotGenerateAcw = true)]
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(string source)
        {
            Source = source;
        }

        internal string Source { get; }

        public override string ToString() => Source;
    }
}
