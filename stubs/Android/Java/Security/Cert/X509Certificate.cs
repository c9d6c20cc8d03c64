// Stand-in for java.security.cert.X509Certificate (Java.Security.Cert.X509Certificate): a plain peer of the Java object (part 004 imports its namespace).
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
    [Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
    public abstract class X509Certificate : Java.Lang.Object
    {
        protected X509Certificate(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
