// Stand-in for com.google.android.gms.common.api.ResultCallback (Android.Gms.Common.Apis.IResultCallback).
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/ResultCallback", "", "Android.Gms.Common.Apis.IResultCallbackInvoker")]
    public interface IResultCallback : IJavaObject
    {
        void OnResult(Java.Lang.Object result);
    }
}
