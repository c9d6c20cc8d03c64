// Stand-in for com.google.android.gms.fitness.request.DataReadRequest: a history read (the aggregated types, the
// bucket length, the time range), which the device's history answers.
using System.Collections.Generic;
using Android.Gms.Fitness.Data;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Android.Gms.Fitness.Request
{
    [Register("com/google/android/gms/fitness/request/DataReadRequest", DoNotGenerateAcw = true)]
    public sealed class DataReadRequest : Java.Lang.Object
    {
        internal readonly List<DataType> Aggregates = new List<DataType>();
        internal long BucketMillis, StartMillis, EndMillis;

        public sealed class Builder : Java.Lang.Object
        {
            readonly DataReadRequest request = new DataReadRequest();

            public Builder Aggregate(DataType inputDataType, DataType outputDataType) { request.Aggregates.Add(outputDataType); return this; }

            public Builder BucketByTime(int duration, TimeUnit timeUnit) { request.BucketMillis = timeUnit.ToMillis(duration); return this; }

            public Builder SetTimeRange(long start, long end, TimeUnit timeUnit)
            {
                request.StartMillis = timeUnit.ToMillis(start);
                request.EndMillis = timeUnit.ToMillis(end);
                return this;
            }

            public DataReadRequest Build() => request;
        }
    }
}
