// Stand-in for Android.Runtime.JavaCollection and JavaCollection<T>: a java.util.Collection crossing JNI;
// the Java collection is a copy of the managed one, and one read back is the Java collection itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public class JavaCollection : Java.Lang.Object
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JniHandles.TakeValue(handle, transfer) as ICollection;
        }

        public static IntPtr ToLocalJniHandle(ICollection items)
        {
            return items == null ? IntPtr.Zero : JniHandles.NewObject("java/util/ArrayList", new ArrayList(items));
        }
    }

    public class JavaCollection<T> : JavaCollection
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = JniHandles.TakeValue(handle, transfer);
            return value as ICollection<T> ?? (value as IEnumerable)?.Cast<T>().ToList();
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            return items == null ? IntPtr.Zero : JniHandles.NewObject("java/util/ArrayList", new List<T>(items));
        }
    }
}
