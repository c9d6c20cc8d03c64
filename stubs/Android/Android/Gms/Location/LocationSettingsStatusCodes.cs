// Stand-in for com.google.android.gms.location.LocationSettingsStatusCodes.
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationSettingsStatusCodes", DoNotGenerateAcw = true)]
    public sealed class LocationSettingsStatusCodes : CommonStatusCodes
    {
        public const int SettingsChangeUnavailable = 8502;
    }
}
