// Stand-in for android.os.Build: the device the stand-in plays (API 28, a generic x86_64 model).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public class Build : Java.Lang.Object
    {
        public static string Model => "StandIn";
        public static string[] SupportedAbis => new[] { "x86_64" };

        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }
}
