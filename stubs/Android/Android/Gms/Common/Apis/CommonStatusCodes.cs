// Stand-in for com.google.android.gms.common.api.CommonStatusCodes.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/CommonStatusCodes", DoNotGenerateAcw = true)]
    public class CommonStatusCodes : Java.Lang.Object
    {
        public const int Success = 0;
        public const int SignInRequired = 4;
        public const int ResolutionRequired = 6;
        public const int Canceled = 16;
    }
}
