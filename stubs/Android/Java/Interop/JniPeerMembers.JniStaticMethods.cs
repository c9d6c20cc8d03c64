// Stand-in for Java.Interop.JniPeerMembers.JniStaticMethods: static calls run no Java code (but the members of
// JavaCode, whose int or boolean answer comes as the handle-sized result) and answer with the default value of
// their return type (for an object, a new instance of its class: see JniHandles.NewResult).
using System;
using Android.Runtime;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => JavaCode.TryInvoke(members, encodedMember, null, parameters, out _);

            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
                => JavaCode.TryInvoke(members, encodedMember, null, parameters, out var result) && result != IntPtr.Zero;

            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
                => JavaCode.TryInvoke(members, encodedMember, null, parameters, out var result) ? (int) (long) result : default(int);

            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => default(long);

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
                => new JniObjectReference(JavaCode.TryInvoke(members, encodedMember, null, parameters, out var result) ? result
                    : JniHandles.NewResult(encodedMember), JniObjectReferenceType.Local);
        }
    }
}
