// Stand-in for android.net.NetworkInfo: whether the network is connected.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(bool connected)
        {
            IsConnected = connected;
        }

        public bool IsConnected { get; }
    }
}
