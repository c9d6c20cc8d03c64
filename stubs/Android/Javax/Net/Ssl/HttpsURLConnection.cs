// Stand-in for javax.net.ssl.HttpsURLConnection: its default host name check (the session's peer host
// must be the host asked for).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
    public abstract class HttpsURLConnection : Java.Lang.Object
    {
        public static IHostnameVerifier DefaultHostnameVerifier { get; set; } = new PeerHostVerifier();

        sealed class PeerHostVerifier : Java.Lang.Object, IHostnameVerifier
        {
            public bool Verify(string hostname, ISSLSession session)
            {
                return hostname != null && session != null && string.Equals(session.PeerHost, hostname, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
