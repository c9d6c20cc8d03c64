// Stand-in for android.util.TypedValue: unit conversion against the stand-in's display.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension([GeneratedEnum] ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit) {
            case ComplexUnitType.Dip:
                return value * metrics.Density;
            case ComplexUnitType.Sp:
                return value * metrics.ScaledDensity;
            case ComplexUnitType.Pt:
                return value * metrics.Xdpi / 72f;
            case ComplexUnitType.In:
                return value * metrics.Xdpi;
            case ComplexUnitType.Mm:
                return value * metrics.Xdpi / 25.4f;
            default:
                return value;
            }
        }
    }
}
