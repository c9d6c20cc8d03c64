// Stand-in for android.location.LocationManager (Android.Locations.LocationManager): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Locations
{
    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public class LocationManager : Java.Lang.Object
    {
        protected LocationManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
