// Stand-in for android.util.DisplayMetrics: the stand-in's screen (720x1280 pixels at density 2).
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        internal static readonly DisplayMetrics Default = new DisplayMetrics();

        public DisplayMetrics()
        {
            SetToDefaults();
        }

        public float Density { get; set; }
        public DisplayMetricsDensity DensityDpi { get; set; }
        public float ScaledDensity { get; set; }
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }

        public void SetToDefaults()
        {
            Density = 2f;
            ScaledDensity = 2f;
            DensityDpi = DisplayMetricsDensity.Xhigh;
            WidthPixels = 720;
            HeightPixels = 1280;
            Xdpi = 320f;
            Ydpi = 320f;
        }

        public void SetTo(DisplayMetrics o)
        {
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
            DensityDpi = o.DensityDpi;
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            Xdpi = o.Xdpi;
            Ydpi = o.Ydpi;
        }
    }
}
