// Stand-in for com.google.android.gms.fitness.HistoryApi: the fitness history kept on this device, which
// holds no recorded activity, so a read answers a successful result with no buckets.
using Android.Gms.Common.Apis;
using Android.Gms.Fitness.Request;
using Android.Gms.Fitness.Result;
using Android.Runtime;

namespace Android.Gms.Fitness
{
    [Register("com/google/android/gms/fitness/HistoryApi", "", "Android.Gms.Fitness.IHistoryApiInvoker")]
    public interface IHistoryApi : IJavaObject
    {
        PendingResult ReadData(GoogleApiClient client, DataReadRequest request);
    }

    sealed class HistoryApi : Java.Lang.Object, IHistoryApi
    {
        public PendingResult ReadData(GoogleApiClient client, DataReadRequest request)
        {
            return new PendingResult(new DataReadResult(new Statuses(CommonStatusCodes.Success), new Data.Bucket[0]));
        }
    }
}
