// Stand-in for com.google.android.gms.fitness.result.DataReadResult: the status and buckets of a history read.
using System.Collections.Generic;
using Android.Gms.Common.Apis;
using Android.Gms.Fitness.Data;
using Android.Runtime;

namespace Android.Gms.Fitness.Result
{
    [Register("com/google/android/gms/fitness/result/DataReadResult", DoNotGenerateAcw = true)]
    public sealed class DataReadResult : Java.Lang.Object, IResult
    {
        internal DataReadResult(Statuses status, IList<Bucket> buckets)
        {
            Status = status;
            Buckets = buckets;
        }

        public Statuses Status { get; }

        public IList<Bucket> Buckets { get; }
    }
}
