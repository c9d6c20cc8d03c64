// Stand-in for Android.Runtime.JNIEnv: JNI calls over the stand-in Java heap (JniHandles). References,
// strings, arrays, classes and fields work; method calls run no Java code (but the members of JavaCode) and
// answer with default values (for an object, a new instance of its class: see JniHandles.NewResult).
using System;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        // References

        public static IntPtr NewGlobalRef(IntPtr jobject) => JniHandles.NewRef(JniHandles.Get(jobject));

        public static IntPtr NewLocalRef(IntPtr jobject) => JniHandles.NewRef(JniHandles.Get(jobject));

        public static void DeleteLocalRef(IntPtr jobject) => JniHandles.Delete(jobject);

        public static void DeleteGlobalRef(IntPtr jobject) => JniHandles.Delete(jobject);

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : NewLocalRef(value.Handle);
        }

        // Strings

        public static IntPtr NewString(string text)
        {
            return text == null ? IntPtr.Zero : JniHandles.NewObject("java/lang/String", text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = JniHandles.Get(value)?.Value as string;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JniHandles.Delete(value);
            return text;
        }

        // Classes and instances

        public static IntPtr FindClass(string classname)
        {
            return JniHandles.NewRef(JniHandles.Class(classname.Replace('.', '/')));
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            var instance = JniHandles.Get(jobject);
            return instance == null ? IntPtr.Zero : JniHandles.NewRef(JniHandles.Class(instance.ClassName));
        }

        // From the object's class: null (as in JNI) and an object of that class pass, and one whose managed peer
        // or class's bound type is, derives from or implements the class's bound type.
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var instance = JniHandles.Get(obj);
            var className = JniHandles.ClassNameOf(clazz);
            if (instance == null || instance.ClassName == className || className == "java/lang/Object")
                return true;
            var bound = JniHandles.BoundType(className);
            return bound != null && (bound.IsInstanceOfType(instance.GetPeer())
                || JniHandles.BoundType(instance.ClassName) is Type type && bound.IsAssignableFrom(type));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return JniHandles.Get(jobject)?.ClassName?.Replace('/', '.');
        }

        // The Java name of a managed type: its [Register] name, else one made from its own name.
        public static string GetJniName(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            return register != null ? register.Name : type.FullName.Replace('.', '/').Replace('+', '$');
        }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            return JniHandles.NewObject(jniClassName);
        }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
        }

        // Members

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniHandles.MemberId(kls, name, signature);

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JniHandles.MemberId(kls, name, signature);

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JniHandles.MemberId(kls, name, signature);

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JniHandles.MemberId(kls, name, signature);

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
        {
            var instance = JniHandles.Get(jobject);
            var value = instance == null ? null : JniHandles.ReadField(instance.Fields, JniHandles.MemberKey(jfieldID));
            return JniHandles.NewRef(value as JavaInstance);
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            var instance = JniHandles.Get(jobject);
            if (instance != null)
                JniHandles.WriteField(instance.Fields, JniHandles.MemberKey(jfieldID), JniHandles.Get(val));
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return JniHandles.NewRef(JniHandles.ReadStaticObject(JniHandles.ClassNameOf(jclass), JniHandles.MemberKey(jfieldID)));
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, null);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaCode.TryInvoke(jobject, jmethod, parms, out _);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, null);

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return JavaCode.TryInvoke(jobject, jmethod, parms, out var result) ? result : JniHandles.NewResult(JniHandles.MemberKey(jmethod));
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallObjectMethod(IntPtr.Zero, jmethod, null);

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod(IntPtr.Zero, jmethod, parms);

        // Arrays: a Java array holds strings and primitives as they are and objects as Java instances.

        public static IntPtr NewArray(string[] array) => NewArray<string>(array);

        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            var elements = new object[array.Length];
            for (int i = 0; i < array.Length; i++)
                elements[i] = ToJava(array[i]);
            return JniHandles.NewObject("[" + typeof(T).Name, elements);
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var elements = JniHandles.Get(array_ptr)?.Value as object[];
            Array result = null;
            if (elements != null) {
                result = Array.CreateInstance(element_type, elements.Length);
                for (int i = 0; i < elements.Length; i++)
                    result.SetValue(FromJava(elements[i], element_type), i);
            }
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JniHandles.Delete(array_ptr);
            return result;
        }

        public static void CopyArray(IntPtr src, string[] dest) => CopyArray<string>(src, dest);

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (dest == null || !(JniHandles.Get(src)?.Value is object[] elements))
                return;
            for (int i = 0; i < dest.Length && i < elements.Length; i++)
                dest[i] = (T) FromJava(elements[i], typeof(T));
        }

        public static void CopyArray(string[] src, IntPtr dest) => CopyArray<string>(src, dest);

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (src == null || !(JniHandles.Get(dest)?.Value is object[] elements))
                return;
            for (int i = 0; i < src.Length && i < elements.Length; i++)
                elements[i] = ToJava(src[i]);
        }

        static object ToJava(object element)
        {
            return element is IJavaObject peer ? JniHandles.Get(peer.Handle) : element;
        }

        static object FromJava(object element, Type type)
        {
            if (element is JavaInstance instance)
                return JniHandles.GetPeer(JniHandles.NewRef(instance), JniHandleOwnership.TransferLocalRef, type);
            return element ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
        }
    }
}
