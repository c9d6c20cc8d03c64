// Stand-in for Java.Interop.JniType: a Java class by its JNI name; PeerReference is its java/lang/Class.
using Android.Runtime;

namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string classname)
        {
            PeerReference = new JniObjectReference(JniHandles.NewRef(JniHandles.Class(classname)), JniObjectReferenceType.Global);
        }

        public JniObjectReference PeerReference { get; }
    }
}
