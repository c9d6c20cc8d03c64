// Stand-in for com.google.android.gms.maps.OnMapReadyCallback (Android.Gms.Maps.IOnMapReadyCallback).
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/OnMapReadyCallback", "", "Android.Gms.Maps.IOnMapReadyCallbackInvoker")]
    public interface IOnMapReadyCallback : IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }
}
