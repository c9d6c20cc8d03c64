// Stand-in for com.google.android.gms.common.api.Scope: an OAuth scope.
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Scope", DoNotGenerateAcw = true)]
    public sealed class Scope : Java.Lang.Object
    {
        public Scope(string scopeUri)
        {
        }
    }
}
