// Stand-in for com.google.android.gms.fitness.data.Bucket, DataSet, DataPoint and Value: the aggregated points
// of one time bucket of a history read.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Android.Gms.Fitness.Data
{
    [Register("com/google/android/gms/fitness/data/Bucket", DoNotGenerateAcw = true)]
    public sealed class Bucket : Java.Lang.Object
    {
        readonly long startMillis;

        internal Bucket(long startMillis, IList<DataSet> dataSets)
        {
            this.startMillis = startMillis;
            DataSets = dataSets;
        }

        public IList<DataSet> DataSets { get; }

        public long GetStartTime(TimeUnit timeUnit) => startMillis / timeUnit.ToMillis(1);

        public DataSet GetDataSet(DataType dataType) => DataSets.FirstOrDefault(set => set.DataType.Name == dataType.Name);
    }

    [Register("com/google/android/gms/fitness/data/DataSet", DoNotGenerateAcw = true)]
    public sealed class DataSet : Java.Lang.Object
    {
        internal DataSet(DataType dataType, IList<DataPoint> dataPoints)
        {
            DataType = dataType;
            DataPoints = dataPoints;
        }

        public DataType DataType { get; }

        public IList<DataPoint> DataPoints { get; }
    }

    [Register("com/google/android/gms/fitness/data/DataPoint", DoNotGenerateAcw = true)]
    public sealed class DataPoint : Java.Lang.Object
    {
        readonly IDictionary<string, Value> values;

        internal DataPoint(IDictionary<string, Value> values)
        {
            this.values = values;
        }

        public Value GetValue(Field field) => values[field.Name];
    }

    [Register("com/google/android/gms/fitness/data/Value", DoNotGenerateAcw = true)]
    public sealed class Value : Java.Lang.Object
    {
        readonly double value;

        internal Value(double value)
        {
            this.value = value;
        }

        public float AsFloat() => (float)value;
    }
}
