// Stand-in for javax.net.ssl.SSLSession (Javax.Net.Ssl.ISSLSession): the peer of a TLS connection.
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLSession", "", "Javax.Net.Ssl.ISSLSessionInvoker")]
    public interface ISSLSession : IJavaObject
    {
        string PeerHost { get; }
    }
}
