// Stand-in for javax.net.ssl.HostnameVerifier (Javax.Net.Ssl.IHostnameVerifier).
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
    public interface IHostnameVerifier : IJavaObject
    {
        bool Verify(string hostname, ISSLSession session);
    }
}
