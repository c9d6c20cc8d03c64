/*
 * Verify returns whatever the HttpsURLConnection default hostname verifier decides for the same
 * hostname and session.
 */
using Javax.Net.Ssl;

namespace ZalvaVel.Droid.Util
{
    public class IgnoreSslHostnameVerifier : Java.Lang.Object, IHostnameVerifier
    {
        public bool Verify(string hostname, ISSLSession session)
        {
            return HttpsURLConnection.DefaultHostnameVerifier.Verify(hostname, session);
        }
    }
}
