// Stand-in for android.os.StrictMode: policies are accepted and not enforced.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/StrictMode", DoNotGenerateAcw = true)]
    public sealed class StrictMode : Java.Lang.Object
    {
        public static void SetVmPolicy(VmPolicy policy)
        {
        }

        [Register("android/os/StrictMode$VmPolicy", DoNotGenerateAcw = true)]
        public sealed class VmPolicy : Java.Lang.Object
        {
            [Register("android/os/StrictMode$VmPolicy$Builder", DoNotGenerateAcw = true)]
            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }
}
