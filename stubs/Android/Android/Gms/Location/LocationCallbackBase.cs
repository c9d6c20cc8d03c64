// Stand-in for com.google.android.gms.location.LocationCallback (Android.Gms.Location.LocationCallbackBase): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationCallback", DoNotGenerateAcw = true)]
    public class LocationCallbackBase : Java.Lang.Object
    {
        protected LocationCallbackBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
