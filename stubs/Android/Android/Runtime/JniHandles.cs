// Stand-in for the Java VM's object heap as JNI sees it: each JNI reference (local or global) is a handle
// to a JavaInstance; an instance keeps its class name, its value (string, array, list, stream), its fields
// and its managed peer. Nothing runs Java code: calls on an instance answer with default values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    internal sealed class JavaInstance
    {
        public JavaInstance(string className, object value)
        {
            ClassName = className;
            Value = value;
        }

        public string ClassName { get; }
        public object Value { get; set; }
        public WeakReference<IJavaPeerable> Peer { get; set; }
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        public IJavaPeerable GetPeer()
        {
            return Peer != null && Peer.TryGetTarget(out var peer) ? peer : null;
        }
    }

    internal static class JniHandles
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JavaInstance> refs = new Dictionary<IntPtr, JavaInstance>();
        static readonly Dictionary<string, JavaInstance> classes = new Dictionary<string, JavaInstance>();
        static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();
        static readonly List<string> memberKeys = new List<string> { null };
        static long next = 0x10000;

        public static IntPtr NewRef(JavaInstance instance)
        {
            if (instance == null)
                return IntPtr.Zero;
            lock (gate) {
                next += 8;
                var handle = new IntPtr(next);
                refs[handle] = instance;
                return handle;
            }
        }

        public static IntPtr NewObject(string className, object value = null)
        {
            return NewRef(new JavaInstance(className, value));
        }

        public static JavaInstance Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return refs.TryGetValue(handle, out var instance) ? instance : null;
        }

        public static void Delete(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
                refs.Remove(handle);
        }

        // The value behind handle (a string, array, collection, stream); the handle is released if transferred.
        public static object TakeValue(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = Get(handle)?.Value;
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Delete(handle);
            return value;
        }

        // The java/lang/Class instance of a class, one per class name.
        public static JavaInstance Class(string className)
        {
            lock (gate) {
                if (!classes.TryGetValue(className, out var cls))
                    classes[className] = cls = new JavaInstance("java/lang/Class", className);
                return cls;
            }
        }

        public static string ClassNameOf(IntPtr classHandle)
        {
            return Get(classHandle)?.Value as string;
        }

        // Method and field IDs: one number per "class.name.signature".
        public static IntPtr MemberId(IntPtr classHandle, string name, string signature)
        {
            var key = ClassNameOf(classHandle) + "\n" + name + "." + signature;
            lock (gate) {
                if (!memberIds.TryGetValue(key, out var id)) {
                    memberKeys.Add(key);
                    memberIds[key] = id = new IntPtr(memberKeys.Count - 1);
                }
                return id;
            }
        }

        // The class part of a member ID.
        public static string MemberClass(IntPtr id)
        {
            var key = FullKey(id);
            return key?.Substring(0, key.IndexOf('\n'));
        }

        // The "name.signature" part of a member ID.
        public static string MemberKey(IntPtr id)
        {
            var key = FullKey(id);
            return key?.Substring(key.IndexOf('\n') + 1);
        }

        static string FullKey(IntPtr id)
        {
            lock (gate) {
                var i = id.ToInt64();
                return i > 0 && i < memberKeys.Count ? memberKeys[(int) i] : null;
            }
        }

        // Binds a peer to the instance behind value; the peer keeps a global reference of its own.
        public static IntPtr Attach(IJavaPeerable peer, IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return IntPtr.Zero;
            var instance = Get(value);
            if (instance == null) {
                lock (gate)
                    refs[value] = instance = new JavaInstance(JNIEnv.GetJniName(peer.GetType()), null);
                transfer = JniHandleOwnership.TransferGlobalRef;
            }
            instance.Peer = new WeakReference<IJavaPeerable>(peer);
            if (transfer == JniHandleOwnership.TransferGlobalRef)
                return value;
            var global = NewRef(instance);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                Delete(value);
            return global;
        }

        public static void Detach(IJavaPeerable peer, IntPtr handle)
        {
            var instance = Get(handle);
            if (instance != null && instance.GetPeer() == peer)
                instance.Peer = null;
            Delete(handle);
        }

        // The peer of the instance behind handle, made as type (or its Invoker) when it has none of that type.
        public static object GetPeer(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            object peer = Get(handle)?.GetPeer();
            if (peer == null || !type.IsInstanceOfType(peer))
                peer = CreatePeer(handle, type);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Delete(handle);
            return peer;
        }

        // Null when the type has no peer class to make (an interface or abstract class without Invoker).
        static object CreatePeer(IntPtr handle, Type type)
        {
            if (type == typeof(IJavaObject) || type == typeof(IJavaPeerable) || type == typeof(object))
                type = typeof(Java.Lang.Object);
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker");
            if (type == null)
                return null;
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        // The managed type bound to a Java class name: of the types of this assembly and those that reference it, the
        // one (the interface rather than its Invoker) whose Java name it is; null for a class no binding names.
        public static Type BoundType(string className)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (gate) {
                if (boundTypes == null || assemblies.Length != boundAssemblies) {
                    boundTypes = new Dictionary<string, Type>();
                    boundAssemblies = assemblies.Length;
                    var self = typeof(JniHandles).Assembly;
                    foreach (var assembly in assemblies.Where(a => a == self || a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name)))
                        foreach (var type in assembly.GetTypes().Where(t => typeof(IJavaObject).IsAssignableFrom(t))) {
                            var name = JNIEnv.GetJniName(type);
                            if (!boundTypes.TryGetValue(name, out var known) || type.IsAssignableFrom(known))
                                boundTypes[name] = type;
                        }
                }
                return boundTypes.TryGetValue(className, out var bound) ? bound : null;
            }
        }

        static Dictionary<string, Type> boundTypes;
        static int boundAssemblies;

        // What a call returning an object answers: a new instance of its declared class (so a factory or
        // getter gives an object to go on with); null for strings, arrays and java.util collections.
        public static IntPtr NewResult(string encodedMember)
        {
            var sig = encodedMember?.Substring(encodedMember.LastIndexOf(')') + 1);
            if (sig == null || !sig.StartsWith("L") || sig.StartsWith("Ljava/util/") || sig == "Ljava/lang/String;"
                    || sig == "Ljava/lang/CharSequence;")
                return IntPtr.Zero;
            return NewObject(sig.Substring(1, sig.Length - 2));
        }

        // Static fields, per class name.
        static readonly Dictionary<string, Dictionary<string, object>> statics = new Dictionary<string, Dictionary<string, object>>();

        public static Dictionary<string, object> StaticFields(string className)
        {
            lock (gate) {
                if (!statics.TryGetValue(className, out var fields))
                    statics[className] = fields = new Dictionary<string, object>();
                return fields;
            }
        }

        public static object ReadField(Dictionary<string, object> fields, string key)
        {
            lock (gate)
                return fields.TryGetValue(key, out var value) ? value : null;
        }

        public static void WriteField(Dictionary<string, object> fields, string key, object value)
        {
            lock (gate)
                fields[key] = value;
        }

        // A static object field of the class's own type (an enum constant, INSTANCE) or of a nested class
        // (Companion) holds an object of that type from the class's start, named by its field (an enum constant's
        // name); other unset fields are null.
        public static JavaInstance ReadStaticObject(string className, string key)
        {
            var fields = StaticFields(className);
            lock (gate) {
                if (fields.TryGetValue(key, out var value))
                    return value as JavaInstance;
                var sig = key.Substring(key.IndexOf('.') + 1);
                if (!sig.StartsWith("L" + className + ";") && !sig.StartsWith("L" + className + "$"))
                    return null;
                var instance = new JavaInstance(sig.Substring(1, sig.Length - 2), null);
                instance.Fields["name"] = key.Substring(0, key.IndexOf('.'));
                fields[key] = instance;
                return instance;
            }
        }

        public static T ValueOr<T>(object value)
        {
            return value is T t ? t : default(T);
        }
    }
}
