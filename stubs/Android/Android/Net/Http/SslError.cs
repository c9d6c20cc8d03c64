// Stand-in for android.net.http.SslError: a certificate error a web view reports.
using Android.Runtime;

namespace Android.Net.Http
{
    [Register("android/net/http/SslError", DoNotGenerateAcw = true)]
    public class SslError : Java.Lang.Object
    {
    }
}
