// Stand-in for android.net.NetworkInfo (Android.Net.NetworkInfo): a plain peer of the Java object (named in signatures by part 004).
using System;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public class NetworkInfo : Java.Lang.Object
    {
        protected NetworkInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
