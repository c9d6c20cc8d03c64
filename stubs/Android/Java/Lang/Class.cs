// Stand-in for java.lang.Class (Java.Lang.Class): the class of a Java object, kept as its managed type.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        Class(Type type)
        {
            Type = type;
        }

        internal Class(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Type = typeof(Object);
        }

        internal Type Type { get; }

        public static Class FromType(Type type) => new Class(type);

        public string Name => JNIEnv.GetJniName(Type).Replace('/', '.');

        public ClassLoader ClassLoader => ClassLoader.SystemClassLoader;

        public bool IsAssignableFrom(Class cls) => cls != null && Type.IsAssignableFrom(cls.Type);

        public bool IsInstance(Object obj) => Type.IsInstanceOfType(obj);

        public override bool Equals(object obj) => obj is Class other && other.Type == Type;

        public override int GetHashCode() => Type.GetHashCode();

        public override string ToString() => (Type.IsInterface ? "interface " : "class ") + Name;
    }
}
