// Stand-in for com.google.android.gms.location.FusedLocationProviderClient (Android.Gms.Location.FusedLocationProviderClient): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/FusedLocationProviderClient", DoNotGenerateAcw = true)]
    public class FusedLocationProviderClient : Java.Lang.Object
    {
        protected FusedLocationProviderClient(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
