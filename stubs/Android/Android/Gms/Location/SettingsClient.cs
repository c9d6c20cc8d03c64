// Stand-in for com.google.android.gms.location.SettingsClient (Android.Gms.Location.SettingsClient): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/SettingsClient", DoNotGenerateAcw = true)]
    public class SettingsClient : Java.Lang.Object
    {
        protected SettingsClient(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
