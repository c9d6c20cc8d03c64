// Stand-in for com.google.android.gms.location.SettingsApi (Android.Gms.Location.ISettingsApi).
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/SettingsApi", "", "Android.Gms.Location.ISettingsApiInvoker")]
    public interface ISettingsApi : IJavaObject
    {
        PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest locationSettingsRequest);
    }
}
