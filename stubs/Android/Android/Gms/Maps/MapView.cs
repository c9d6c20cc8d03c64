// Stand-in for com.google.android.gms.maps.MapView: the view of a map (draws nothing; holds the map).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Gms.Maps
{
    [Register("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
    public class MapView : Android.Widget.FrameLayout
    {
        readonly GoogleMap map;

        public MapView(Context context)
            : this(context, new GoogleMap())
        {
        }

        public MapView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            map = new GoogleMap();
        }

        internal MapView(Context context, GoogleMap map)
            : base(context)
        {
            this.map = map;
        }

        protected MapView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
