/*
 * Wraps the Java class com/pager/sdk/AuthenticationUsingAuthCodeTask, which is built from an
 * IRxAuthenticationApi. That api object can be read and replaced through the RxAuthenticationApi
 * property, which maps onto the Java field. Exec takes a string and a string-keyed map, turns both
 * into JNI local references, calls the Java exec and returns the result as an Observable wrapper.
 * The constructor must run first, because the other members act on the Java instance it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthenticationUsingAuthCodeTask", DoNotGenerateAcw = true)]
    public sealed class AuthenticationUsingAuthCodeTask : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthenticationUsingAuthCodeTask", typeof(AuthenticationUsingAuthCodeTask));

        /// <summary>
        /// Reads and writes the Java field rxAuthenticationApi directly, so a new value is seen by
        /// the Java object at once without calling any Java method.
        /// </summary>
        [global::Android.Runtime.Register("rxAuthenticationApi")]
        public global::Com.Pager.Sdk.IRxAuthenticationApi RxAuthenticationApi
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("rxAuthenticationApi.Lcom/pager/sdk/RxAuthenticationApi;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IRxAuthenticationApi>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes a temporary local reference to the new value and stores it into
                // the field. It then deletes the temporary, because the Java field holds its own
                // reference.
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

        internal AuthenticationUsingAuthCodeTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/RxAuthenticationApi;)V", "")]
        public unsafe AuthenticationUsingAuthCodeTask(global::Com.Pager.Sdk.IRxAuthenticationApi p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null api object is passed to Java as a null argument.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/pager/sdk/RxAuthenticationApi;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/pager/sdk/RxAuthenticationApi;)V", this, __args);
            GC.KeepAlive(p0);
        }

        [global::Android.Runtime.Register("exec", "(Ljava/lang/String;Ljava/util/Map;)Lio/reactivex/Observable;", "")]
        public unsafe global::IO.Reactivex.Observable Exec(string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
        {
            const string __id = "exec.(Ljava/lang/String;Ljava/util/Map;)Lio/reactivex/Observable;";

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            // The map argument is built from the managed dictionary. Like the string, it is
            // deleted in the finally block after the call.
            var native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Calls exec on this Java instance. The Observable wrapper then takes over the
                // returned local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the dictionary reachable until the Java call no longer needs the map built
                // from it.
                GC.KeepAlive(p1);
            }
        }
    }
}
