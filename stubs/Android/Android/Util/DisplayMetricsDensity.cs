// Stand-in for the DisplayMetricsDensity values (Android.Util.DisplayMetricsDensity).
namespace Android.Util
{
    public enum DisplayMetricsDensity
    {
        Low = 120,
        Medium = 160,
        Default = 160,
        High = 240,
        Xhigh = 320,
    }
}
