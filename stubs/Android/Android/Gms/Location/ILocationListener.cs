// Stand-in for com.google.android.gms.location.LocationListener (Android.Gms.Location.ILocationListener).
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationListener", "", "Android.Gms.Location.ILocationListenerInvoker")]
    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Android.Locations.Location location);
    }
}
