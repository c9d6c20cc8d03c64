// Stand-in for com.google.android.gms.common.api.PendingResult: a result given to its callback on the main loop.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
    public class PendingResult : Java.Lang.Object
    {
        readonly Java.Lang.Object result;

        internal PendingResult(Java.Lang.Object result)
        {
            this.result = result;
        }

        public Java.Lang.Object Await() => result;

        public void SetResultCallback(IResultCallback callback) => Android.App.AppHost.Post(() => callback.OnResult(result));
    }
}
