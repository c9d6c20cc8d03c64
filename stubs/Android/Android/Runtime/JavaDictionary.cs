// Stand-in for Android.Runtime.JavaDictionary and JavaDictionary<K,V>: a java.util.Map crossing JNI; the
// Java map is a copy of the managed one, and a map read back is the Java map itself.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaDictionary : Java.Lang.Object
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JniHandles.TakeValue(handle, transfer) as IDictionary;
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
        {
            return dictionary == null ? IntPtr.Zero : JniHandles.NewObject("java/util/HashMap", new Hashtable(dictionary));
        }
    }

    public class JavaDictionary<K, V> : JavaDictionary
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = JniHandles.TakeValue(handle, transfer);
            if (value is IDictionary<K, V> typed)
                return typed;
            if (!(value is IDictionary map))
                return null;
            var copy = new Dictionary<K, V>();
            foreach (DictionaryEntry entry in map)
                copy[(K) entry.Key] = (V) entry.Value;
            return copy;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            return dictionary == null ? IntPtr.Zero : JniHandles.NewObject("java/util/HashMap", new Dictionary<K, V>(dictionary));
        }
    }
}
