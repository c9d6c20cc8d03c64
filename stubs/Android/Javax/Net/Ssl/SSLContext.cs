// Stand-in for javax.net.ssl.SSLContext (Javax.Net.Ssl.SSLContext): a plain peer of the Java object (part 004 imports its namespace).
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
    public class SSLContext : Java.Lang.Object
    {
        protected SSLContext(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
