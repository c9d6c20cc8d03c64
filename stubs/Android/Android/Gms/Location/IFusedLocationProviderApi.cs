// Stand-in for com.google.android.gms.location.FusedLocationProviderApi (Android.Gms.Location.IFusedLocationProviderApi).
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/FusedLocationProviderApi", "", "Android.Gms.Location.IFusedLocationProviderApiInvoker")]
    public interface IFusedLocationProviderApi : IJavaObject
    {
        Android.Locations.Location GetLastLocation(GoogleApiClient client);

        PendingResult RequestLocationUpdates(GoogleApiClient client, LocationRequest request, ILocationListener listener);

        PendingResult RemoveLocationUpdates(GoogleApiClient client, ILocationListener listener);
    }
}
