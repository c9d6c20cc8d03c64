// Stand-in for com.google.android.gms.common.api.Status (Android.Gms.Common.Apis.Statuses): a call's status.
using Android.App;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
    public sealed class Statuses : Java.Lang.Object, IResult
    {
        public Statuses(int statusCode)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }

        public bool IsSuccess => StatusCode == CommonStatusCodes.Success;

        public Statuses Status => this;

        public void StartResolutionForResult(Activity activity, int requestCode)
        {
        }
    }
}
