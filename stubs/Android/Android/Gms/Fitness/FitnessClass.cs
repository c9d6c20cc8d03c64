// Stand-in for com.google.android.gms.fitness.Fitness (Android.Gms.Fitness.FitnessClass): the fitness APIs.
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Fitness
{
    [Register("com/google/android/gms/fitness/Fitness", DoNotGenerateAcw = true)]
    public class FitnessClass : Java.Lang.Object
    {
        public static readonly Api HISTORY_API = new Api("Fitness.HISTORY_API");
        public static readonly IHistoryApi HistoryApi = new HistoryApi();
    }
}
