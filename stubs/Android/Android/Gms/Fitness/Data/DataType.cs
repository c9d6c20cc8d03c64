// Stand-in for com.google.android.gms.fitness.data.DataType and Field: the fitness data types and the fields
// their points hold.
using Android.Runtime;

namespace Android.Gms.Fitness.Data
{
    [Register("com/google/android/gms/fitness/data/DataType", DoNotGenerateAcw = true)]
    public sealed class DataType : Java.Lang.Object
    {
        DataType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static readonly DataType TypeStepCountDelta = new DataType("com.google.step_count.delta");
        public static readonly DataType AggregateStepCountDelta = new DataType("com.google.step_count.delta");
        public static readonly DataType TypeCaloriesExpended = new DataType("com.google.calories.expended");
        public static readonly DataType AggregateCaloriesExpended = new DataType("com.google.calories.expended");
        public static readonly DataType TypeDistanceDelta = new DataType("com.google.distance.delta");
        public static readonly DataType AggregateDistanceDelta = new DataType("com.google.distance.delta");
        public static readonly DataType TypeMoveMinutes = new DataType("com.google.active_minutes");
        public static readonly DataType AggregateMoveMinutes = new DataType("com.google.active_minutes");
    }

    [Register("com/google/android/gms/fitness/data/Field", DoNotGenerateAcw = true)]
    public sealed class Field : Java.Lang.Object
    {
        Field(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static readonly Field FieldSteps = new Field("steps");
        public static readonly Field FieldCalories = new Field("calories");
        public static readonly Field FieldDistance = new Field("distance");
        public static readonly Field FieldDuration = new Field("duration");
    }
}
