// Stand-in for com.google.android.gms.maps.MapFragment: a platform fragment holding a map; GetMapAsync
// hands the map over on the main loop.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/MapFragment", DoNotGenerateAcw = true)]
    public class MapFragment : Android.App.Fragment
    {
        readonly GoogleMap map = new GoogleMap();

        public MapFragment()
        {
        }

        protected MapFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(Activity, map);

        public void GetMapAsync(IOnMapReadyCallback callback) => Android.App.AppHost.Post(() => callback.OnMapReady(map));
    }
}
