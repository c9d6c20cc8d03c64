// Stand-in for android.net.ConnectivityManager: the stand-in device is online (AppHost can say otherwise
// through ConnectivityManager.Connected).
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        // Whether the stand-in device has a network; the host may turn it off.
        public static bool Connected { get; set; } = true;

        public NetworkInfo ActiveNetworkInfo => Connected ? new NetworkInfo(true) : null;
    }
}
