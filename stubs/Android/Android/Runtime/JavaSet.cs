// Stand-in for Android.Runtime.JavaSet: a java.util.Set crossing JNI; the Java set holds each managed
// item once, and a set read back is the Java set itself.
using System;
using System.Collections;
using System.Linq;

namespace Android.Runtime
{
    public class JavaSet : Java.Lang.Object
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JniHandles.TakeValue(handle, transfer) as ICollection;
        }

        public static IntPtr ToLocalJniHandle(ICollection items)
        {
            return items == null ? IntPtr.Zero : JniHandles.NewObject("java/util/HashSet", new ArrayList(items.Cast<object>().Distinct().ToArray()));
        }
    }
}
