/*
 * Wraps the Java class com/pager/sdk/AuthenticationUsingGuestCodeTask, which is built with an
 * IRxAuthenticationApi. The same api object is exposed as a read-write property over the Java
 * field rxAuthenticationApi. Its Exec takes a single string, where the auth-code task also takes a
 * map, and returns the Java Observable as a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthenticationUsingGuestCodeTask", DoNotGenerateAcw = true)]
    public sealed class AuthenticationUsingGuestCodeTask : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthenticationUsingGuestCodeTask", typeof(AuthenticationUsingGuestCodeTask));

        [global::Android.Runtime.Register("rxAuthenticationApi")]
        public global::Com.Pager.Sdk.IRxAuthenticationApi RxAuthenticationApi
        {
            get
            {
                // GetObjectValue returns a local reference to the field's current value, which
                // GetObject takes over. A null field yields null.
                var value = _members.InstanceFields.GetObjectValue("rxAuthenticationApi.Lcom/pager/sdk/RxAuthenticationApi;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IRxAuthenticationApi>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A temporary local reference carries the new value into the field and is deleted
                // right after. Because this happens in a finally block, it is freed even if
                // SetValue throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value); try {
                _members.InstanceFields.SetValue("rxAuthenticationApi.Lcom/pager/sdk/RxAuthenticationApi;", this, new JniObjectReference(native_value)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value); }
            }
        }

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

        internal AuthenticationUsingGuestCodeTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/RxAuthenticationApi;)V", "")]
        public unsafe AuthenticationUsingGuestCodeTask(global::Com.Pager.Sdk.IRxAuthenticationApi p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/pager/sdk/RxAuthenticationApi;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/pager/sdk/RxAuthenticationApi;)V", this, __args);
            // Keeps the api wrapper alive, and so the handle passed as the argument, until the
            // Java constructor returns.
            GC.KeepAlive(p0);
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
                // Calls exec on this instance with the single string argument and wraps the
                // returned Observable reference.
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
