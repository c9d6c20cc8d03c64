/*
 * Wraps the Java class com/pager/sdk/AuthorizationInterceptor as an OkHttp IInterceptor, built
 * from an ArmorToken and an Endpoints object that stay reachable through properties mapped onto
 * the Java fields. Unlike the other wrappers here it is not sealed: Intercept is virtual, and a
 * static callback pair lets Java calls to intercept reach a managed override. Managed calls to
 * Intercept forward to the Java implementation with the chain's handle. Java calls come in through
 * n_Intercept_Lokhttp3_Interceptor_Chain_, which wraps the native pointers and calls the managed
 * Intercept.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Square.OkHttp3;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthorizationInterceptor", DoNotGenerateAcw = true)]
    public class AuthorizationInterceptor : Java.Lang.Object, IInterceptor
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthorizationInterceptor", typeof(AuthorizationInterceptor));

        /// <summary>
        /// Reads and writes the Java field armorToken. The setter frees its temporary local
        /// reference after the store, since the field keeps its own.
        /// </summary>
        [global::Android.Runtime.Register("armorToken")]
        public global::Com.Pager.Sdk.ArmorToken ArmorToken
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("armorToken.Lcom/pager/sdk/ArmorToken;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ArmorToken>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value); try {
                _members.InstanceFields.SetValue("armorToken.Lcom/pager/sdk/ArmorToken;", this, new JniObjectReference(native_value)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value); }
            }
        }

        [global::Android.Runtime.Register("endpoints")]
        public global::Com.Pager.Sdk.Endpoints Endpoints
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("endpoints.Lcom/pager/sdk/Endpoints;", this);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Endpoints>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value); try {
                _members.InstanceFields.SetValue("endpoints.Lcom/pager/sdk/Endpoints;", this, new JniObjectReference(native_value)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value); }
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

        /// <summary>
        /// Protected, so the runtime and managed subclasses can wrap an existing Java instance.
        /// </summary>
        protected AuthorizationInterceptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/ArmorToken;Lcom/pager/sdk/Endpoints;)V", "")]
        public unsafe AuthorizationInterceptor(global::Com.Pager.Sdk.ArmorToken p0, global::Com.Pager.Sdk.Endpoints p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Either argument may be null, and is then passed as a Java null. The wrappers' own
            // handles are used, so only GC.KeepAlive is needed afterwards.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/pager/sdk/ArmorToken;Lcom/pager/sdk/Endpoints;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/pager/sdk/ArmorToken;Lcom/pager/sdk/Endpoints;)V", this, __args);
            GC.KeepAlive(p0); GC.KeepAlive(p1);
        }

        /// <summary>
        /// The delegate is created on the first request and cached. The Register attribute on
        /// Intercept names GetIntercept_Lokhttp3_Interceptor_Chain_Handler as the way to obtain it.
        /// </summary>
        static global::System.Delegate cb_intercept_Lokhttp3_Interceptor_Chain_;
        static global::System.Delegate GetIntercept_Lokhttp3_Interceptor_Chain_Handler()
        {
            if (cb_intercept_Lokhttp3_Interceptor_Chain_ == null)
                cb_intercept_Lokhttp3_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Intercept_Lokhttp3_Interceptor_Chain_);
            return cb_intercept_Lokhttp3_Interceptor_Chain_;
        }

        /// <summary>
        /// Entry point when Java calls intercept on an instance whose managed type overrides it.
        /// Both pointers are wrapped with DoNotTransfer because the JNI caller owns them. The
        /// managed Response goes back as a new local reference for Java to consume.
        /// </summary>
        static IntPtr n_Intercept_Lokhttp3_Interceptor_Chain_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pager.Sdk.AuthorizationInterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthorizationInterceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Square.OkHttp3.IInterceptorChain p0 = global::Java.Lang.Object.GetObject<global::Square.OkHttp3.IInterceptorChain>(native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Intercept(p0));
        }

        /// <summary>
        /// Registered against the Java field AUTHORIZATION_HEADER. As a C# const, its value is
        /// compiled into callers and is never read from Java; the same holds for BearerValue.
        /// </summary>
        [global::Android.Runtime.Register("AUTHORIZATION_HEADER")]
        public const string AuthorizationHeader = (string)"Authorization";

        [global::Android.Runtime.Register("BEARER_VALUE")]
        public const string BearerValue = (string)"Bearer";

        [global::Android.Runtime.Register("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler")]
        public virtual unsafe global::Square.OkHttp3.Response Intercept(global::Square.OkHttp3.IInterceptorChain p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The member table compares this instance's type with ThresholdType to choose
                // between virtual and non-virtual Java dispatch. That lets base.Intercept, called
                // from a managed override, run the Java implementation.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the chain wrapper alive until Java has finished with its handle.
                GC.KeepAlive(p0);
            }
        }
    }
}
