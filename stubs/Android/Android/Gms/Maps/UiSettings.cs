// Stand-in for com.google.android.gms.maps.UiSettings: a map's controls and gestures, kept.
using Android.Runtime;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/UiSettings", DoNotGenerateAcw = true)]
    public sealed class UiSettings : Java.Lang.Object
    {
        internal UiSettings()
        {
        }

        public bool MapToolbarEnabled { get; set; } = true;
        public bool ZoomControlsEnabled { get; set; }
        public bool ScrollGesturesEnabled { get; set; } = true;
        public bool ZoomGesturesEnabled { get; set; } = true;
        public bool RotateGesturesEnabled { get; set; } = true;
        public bool TiltGesturesEnabled { get; set; } = true;

        public void SetAllGesturesEnabled(bool enabled)
        {
            ScrollGesturesEnabled = ZoomGesturesEnabled = RotateGesturesEnabled = TiltGesturesEnabled = enabled;
        }
    }
}
