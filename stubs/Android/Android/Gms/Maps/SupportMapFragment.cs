// Stand-in for com.google.android.gms.maps.SupportMapFragment: a support fragment holding a map;
// GetMapAsync hands the map over on the main loop.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/SupportMapFragment", DoNotGenerateAcw = true)]
    public class SupportMapFragment : Android.Support.V4.App.Fragment
    {
        readonly GoogleMap map = new GoogleMap();

        public SupportMapFragment()
        {
        }

        protected SupportMapFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static SupportMapFragment NewInstance() => new SupportMapFragment();

        public static SupportMapFragment NewInstance(GoogleMapOptions options)
        {
            var fragment = new SupportMapFragment();
            fragment.map.MapType = options?.MapType ?? GoogleMap.MapTypeNormal;
            return fragment;
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new MapView(Activity, map);

        public void GetMapAsync(IOnMapReadyCallback callback) => Android.App.AppHost.Post(() => callback.OnMapReady(map));
    }
}
