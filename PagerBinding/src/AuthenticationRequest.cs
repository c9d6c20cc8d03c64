/*
 * Wraps the Java class com/pager/sdk/AuthenticationRequest so managed code can build one from a
 * string and a string-keyed map, either with the constructor or with the static Create factory,
 * and read those values back through Data and Authcode. Each call turns its managed arguments into
 * JNI local references and calls the Java member through the shared _members table. It then wraps
 * or converts the returned reference and deletes the temporary references in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthenticationRequest", DoNotGenerateAcw = true)]
    public sealed class AuthenticationRequest : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its JNI class name. The constructor, Create, Data and Authcode all
        /// look up their Java members through this one shared table by signature string.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthenticationRequest", typeof(AuthenticationRequest));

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

        internal AuthenticationRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe AuthenticationRequest(string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object existed before this managed peer was
            // built, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            var native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", GetType(), __args);
                // The handle is attached between the two creation steps, so the managed peer is
                // registered before FinishCreateInstance runs the Java constructor. With
                // TransferLocalRef the wrapper takes over the local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                // The string and map references are needed only for the call. Deleting them here
                // frees their JNI local-reference slots even when the constructor throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                // Keeps the caller's dictionary reachable until the Java call has finished with
                // the map built from it.
                GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pager/sdk/AuthenticationRequest;", "")]
        public unsafe static global::Com.Pager.Sdk.AuthenticationRequest Create(string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p1)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/util/Map;)Lcom/pager/sdk/AuthenticationRequest;", __args);
                // TransferLocalRef makes the returned wrapper own the result reference, so the
                // finally block deletes only the argument references.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthenticationRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register("data", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> Data()
        {
            const string __id = "data.()Ljava/util/Map;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // FromJniHandle takes ownership of the returned Map local reference and presents it as
            // a managed dictionary.
            return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("authcode", "()Ljava/lang/String;", "")]
        public unsafe string Authcode()
        {
            const string __id = "authcode.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
