// Stand-in for Android.Runtime.Extensions: JavaCast as the app calls it (same as JavaObjectExtensions).
using Java.Interop;

namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance)
            where TResult : class, IJavaObject
        {
            return JavaObjectExtensions.JavaCast<TResult>(instance);
        }
    }
}
