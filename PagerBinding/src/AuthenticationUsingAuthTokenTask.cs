/*
 * Wraps the Java class com/pager/sdk/AuthenticationUsingAuthTokenTask, which has a no-argument
 * constructor and a single Exec that takes one string and returns an Observable. Unlike the
 * auth-code and guest-code tasks, it exposes no api field and takes nothing at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthenticationUsingAuthTokenTask", DoNotGenerateAcw = true)]
    public sealed class AuthenticationUsingAuthTokenTask : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthenticationUsingAuthTokenTask", typeof(AuthenticationUsingAuthTokenTask));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal AuthenticationUsingAuthTokenTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AuthenticationUsingAuthTokenTask() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when this peer already has a handle, as happens when
            // Java constructed the object first.
            if (Handle != IntPtr.Zero)
                return;

            // There are no constructor arguments, so null is passed instead of an argument array
            // in both creation steps.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("exec", "(Ljava/lang/String;)Lio/reactivex/Observable;", "")]
        public unsafe global::IO.Reactivex.Observable Exec(string p0)
        {
            const string __id = "exec.(Ljava/lang/String;)Lio/reactivex/Observable;";

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The string travels as a local reference made from p0, and the finally block
                // releases it whether or not exec throws. The returned Observable wrapper owns the
                // result reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
