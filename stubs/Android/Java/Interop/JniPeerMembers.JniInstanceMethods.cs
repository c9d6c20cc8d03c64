// Stand-in for Java.Interop.JniPeerMembers.JniInstanceMethods: constructors make a Java instance of the
// class; method calls run no Java code (but the members of JavaCode) and answer with the default value of
// their return type (for an object, a new instance of its class: see JniHandles.NewResult).
using System;
using Android.Runtime;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var className = declaringType == null || declaringType == members.ManagedPeerType
                    ? members.JniPeerTypeName : JNIEnv.GetJniName(declaringType);
                return new JniObjectReference(JniHandles.NewObject(className), JniObjectReferenceType.Local);
            }

            unsafe JniObjectReference Result(string encodedMember, IJavaPeerable self = null, JniArgumentValue* parameters = null)
            {
                return new JniObjectReference(JavaCode.TryInvoke(members, encodedMember, self, parameters, out var result) ? result
                    : JniHandles.NewResult(encodedMember), JniObjectReferenceType.Local);
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaCode.TryInvoke(members, encodedMember, self, parameters, out _);

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(bool);

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(int);

            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(long);

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Result(encodedMember, self, parameters);

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaCode.TryInvoke(members, encodedMember, self, parameters, out _);

            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(bool);

            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(int);

            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(float);

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Result(encodedMember, self, parameters);

            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaCode.TryInvoke(members, encodedMember, self, parameters, out _);

            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(bool);

            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default(int);

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Result(encodedMember, self, parameters);
        }
    }
}
