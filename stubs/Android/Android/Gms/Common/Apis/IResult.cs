// Stand-in for com.google.android.gms.common.api.Result (Android.Gms.Common.Apis.IResult).
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Result", "", "Android.Gms.Common.Apis.IResultInvoker")]
    public interface IResult : IJavaObject
    {
        Statuses Status { get; }
    }
}
