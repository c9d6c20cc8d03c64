// Stand-in for com.google.android.gms.fitness.request.DataReadRequest: a history read (types, buckets, time
// range); the device's history answers it with no data, so the builder keeps nothing.
using Android.Gms.Fitness.Data;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Android.Gms.Fitness.Request
{
    [Register("com/google/android/gms/fitness/request/DataReadRequest", DoNotGenerateAcw = true)]
    public sealed class DataReadRequest : Java.Lang.Object
    {
        public sealed class Builder : Java.Lang.Object
        {
            public Builder Aggregate(DataType inputDataType, DataType outputDataType) => this;

            public Builder BucketByTime(int duration, TimeUnit timeUnit) => this;

            public Builder SetTimeRange(long start, long end, TimeUnit timeUnit) => this;

            public DataReadRequest Build() => new DataReadRequest();
        }
    }
}
