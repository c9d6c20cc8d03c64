// Stand-in for Java.Interop.JavaObjectExtensions: JavaCast, a checked view of a Java object as another bound type.
using Android.Runtime;

namespace Java.Interop
{
    public static class JavaObjectExtensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance)
            where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult result)
                return (TResult) instance;
            return Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }
}
