// Stand-in for com.airbnb.lottie.value.LottieValueCallback: a value to set on animation layers.
using Android.Runtime;

namespace Com.Airbnb.Lottie.Value
{
    [Register("com/airbnb/lottie/value/LottieValueCallback", DoNotGenerateAcw = true)]
    public class LottieValueCallback : Java.Lang.Object
    {
        public LottieValueCallback()
        {
        }

        public LottieValueCallback(Java.Lang.Object staticValue)
        {
            Value = staticValue;
        }

        public Java.Lang.Object Value { get; set; }
    }
}
