// Stand-in for the Java code of the SDK classes whose Java side the stand-in carries out (see Com/Pager/Sdk, Com/Solnetra):
// a member registered here runs when a binding calls it, every other member answers defaults; calls from
// that code back into the app's objects reach the managed method registered under the Java name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;

namespace Java.Interop
{
    internal static class JavaCode
    {
        internal delegate IntPtr Body(JavaInstance self, IntPtr[] args);

        static readonly Dictionary<string, Body> bodies = new Dictionary<string, Body>();

        internal static void Implement(string className, string encodedMember, Body body)
        {
            lock (bodies)
                bodies[className + "\n" + encodedMember] = body;
        }

        // Runs the registered member, if any; an object result is a new local reference.
        internal static unsafe bool TryInvoke(JniPeerMembers members, string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, out IntPtr result)
        {
            return TryInvoke(members.JniPeerTypeName, encodedMember, JniPeerMembers.InstanceOf(self), (IntPtr*) parameters, out result);
        }

        // The same for a JNIEnv call: the method ID names the class and the member, jobject the instance (none when static).
        internal static unsafe bool TryInvoke(IntPtr jobject, IntPtr jmethod, JValue* parameters, out IntPtr result)
        {
            return TryInvoke(JniHandles.MemberClass(jmethod), JniHandles.MemberKey(jmethod), JniHandles.Get(jobject), (IntPtr*) parameters, out result);
        }

        static unsafe bool TryInvoke(string className, string encodedMember, JavaInstance self, IntPtr* parameters, out IntPtr result)
        {
            Body body;
            lock (bodies)
                bodies.TryGetValue(className + "\n" + encodedMember, out body);
            result = IntPtr.Zero;
            if (body == null)
                return false;
            var args = new IntPtr[ParameterCount(encodedMember)];
            for (int i = 0; i < args.Length; i++)
                args[i] = parameters[i];
            result = body(self, args);
            return true;
        }

        static int ParameterCount(string encodedMember)
        {
            var signature = encodedMember.Substring(encodedMember.IndexOf('(') + 1);
            int count = 0;
            for (int i = 0; signature[i] != ')'; i++, count++) {
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            }
            return count;
        }

        internal static JavaInstance New(string className) => JniHandles.Get(JniHandles.NewObject(className));

        internal static IntPtr Ref(JavaInstance instance) => JniHandles.NewRef(instance);

        internal static string String(IntPtr handle) => JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer);

        // Calls, on the main loop, the Java method name+signature of the app's object behind target, with
        // arguments that are Java instances or managed objects.
        internal static void CallBack(IntPtr target, string name, string signature, params object[] args)
        {
            var peer = JniHandles.Get(target)?.GetPeer();
            var method = peer?.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .Concat(peer.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == name && r.Signature == signature);
            if (method == null)
                return;
            var types = method.GetParameters().Select(p => p.ParameterType).ToArray();
            AppHost.Post(() => method.Invoke(peer, args.Select((a, i) => a is JavaInstance instance
                ? JniHandles.GetPeer(Ref(instance), JniHandleOwnership.TransferLocalRef, types[i]) : a).ToArray()));
        }
    }
}
