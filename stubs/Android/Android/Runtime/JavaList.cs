// Stand-in for Android.Runtime.JavaList and JavaList<T>: a java.util.List crossing JNI; the Java list is a
// copy of the managed one, and a list read back is the Java list itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public class JavaList : Java.Lang.Object
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JniHandles.TakeValue(handle, transfer) as IList;
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            return items == null ? IntPtr.Zero : JniHandles.NewObject("java/util/ArrayList", new ArrayList(items));
        }
    }

    public class JavaList<T> : JavaList
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = JniHandles.TakeValue(handle, transfer);
            return value as IList<T> ?? (value as IEnumerable)?.Cast<T>().ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : JniHandles.NewObject("java/util/ArrayList", new List<T>(items));
        }
    }
}
