// Stand-in for com.airbnb.lottie.LottieProperty: the animation properties a value callback can set.
using Android.Runtime;

namespace Com.Airbnb.Lottie
{
    [Register("com/airbnb/lottie/LottieProperty", DoNotGenerateAcw = true)]
    public static class LottieProperty
    {
        public static readonly Java.Lang.Object ColorFilter = "COLOR_FILTER";
        public static readonly Java.Lang.Object Color = "COLOR";
    }
}
