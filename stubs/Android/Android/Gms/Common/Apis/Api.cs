// Stand-in for com.google.android.gms.common.api.Api: a Play services API a client can add.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
    public sealed class Api : Java.Lang.Object
    {
        internal Api(string name)
        {
        }
    }
}
