// Stand-in for java.security.KeyStore (Java.Security.KeyStore): a plain peer of the Java object (part 004 imports its namespace).
using System;
using Android.Runtime;

namespace Java.Security
{
    [Register("java/security/KeyStore", DoNotGenerateAcw = true)]
    public class KeyStore : Java.Lang.Object
    {
        protected KeyStore(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
