// Stand-in for com.google.android.gms.maps.GoogleMap: a map that keeps its markers, lines, camera target
// and settings; it draws nothing. Camera moves finish and the map loads on the main loop, so callbacks fire.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;

        readonly List<Marker> markers = new List<Marker>();
        readonly List<Polyline> polylines = new List<Polyline>();
        IOnMapClickListener onMapClick;

        internal GoogleMap()
        {
        }

        public int MapType { get; set; } = MapTypeNormal;
        public UiSettings UiSettings { get; } = new UiSettings();
        public LatLng CameraTarget { get; private set; }
        public float CameraZoom { get; private set; } = 2f;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(this, options);
            markers.Add(marker);
            return marker;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var line = new Polyline(options);
            polylines.Add(line);
            return line;
        }

        public void Clear()
        {
            markers.Clear();
            polylines.Clear();
        }

        public void MoveCamera(CameraUpdate update)
        {
            CameraTarget = update.Target ?? CameraTarget;
            CameraZoom = update.Zoom ?? CameraZoom;
        }

        public void AnimateCamera(CameraUpdate update) => AnimateCamera(update, null);

        public void AnimateCamera(CameraUpdate update, ICancelableCallback callback)
        {
            MoveCamera(update);
            if (callback != null)
                Android.App.AppHost.Post(callback.OnFinish);
        }

        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback) => AnimateCamera(update, callback);

        public bool SetMapStyle(MapStyleOptions style) => true;

        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void SetOnMapLoadedCallback(IOnMapLoadedCallback callback)
        {
            if (callback != null)
                Android.App.AppHost.Post(callback.OnMapLoaded);
        }

        public void SetOnMapClickListener(IOnMapClickListener listener) => onMapClick = listener;

        [Register("com/google/android/gms/maps/GoogleMap$CancelableCallback", "", "Android.Gms.Maps.GoogleMap/ICancelableCallbackInvoker")]
        public interface ICancelableCallback : IJavaObject
        {
            void OnCancel();

            void OnFinish();
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnMapLoadedCallback", "", "Android.Gms.Maps.GoogleMap/IOnMapLoadedCallbackInvoker")]
        public interface IOnMapLoadedCallback : IJavaObject
        {
            void OnMapLoaded();
        }

        [Register("com/google/android/gms/maps/GoogleMap$OnMapClickListener", "", "Android.Gms.Maps.GoogleMap/IOnMapClickListenerInvoker")]
        public interface IOnMapClickListener : IJavaObject
        {
            void OnMapClick(LatLng point);
        }
    }
}
