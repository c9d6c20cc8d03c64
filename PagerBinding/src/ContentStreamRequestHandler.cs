/*
 * Binds a Java request handler that opens content as a stream, translating between .NET Stream and
 * Java InputStream in both directions. CanHandleRequest, GetInputStream and Load each follow the
 * same pattern. A public method invokes Java through _members. A static n_ callback lets Java call
 * into a C# override. A lazily cached delegate connects the two. The Context property reads and
 * writes the Java instance field directly, so nothing is stored on the managed side. Unlike the
 * other two methods, GetInputStream is declared virtual here rather than overriding a base member,
 * so subclasses of this type can replace how the stream is obtained.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// The Java class already exists, so no Java wrapper class is produced for this exact type; C#
    /// subclasses still get their own.
    /// </summary>
    [global::Android.Runtime.Register("com/pager/sdk/ContentStreamRequestHandler", DoNotGenerateAcw = true)]
    public class ContentStreamRequestHandler : RequestHandler
    {

        /// <summary>
        /// Each cached delegate starts null and is created the first time the runtime asks its
        /// connector for it, then reused.
        /// </summary>
        static Delegate cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_;
        static Delegate cb_getInputStream_Lcom_pager_sdk_PicassoRequest_;
        static Delegate cb_load_Lcom_pager_sdk_PicassoRequest_I;
        [Android.Runtime.Register("context")]
        public global::Android.Content.Context Context
        {
            get
            {
                // Every get fetches the current Java field value; ownership of the returned local
                // reference passes to GetObject, which releases it.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceFields.GetObjectValue("context.Landroid/content/Context;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A temporary local reference to the new value is created for the JNI call and
                // always deleted in the finally block, even if setting the field fails.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle((global::Android.Runtime.IJavaObject)value);
                try
                {
                    _members.InstanceFields.SetValue("context.Landroid/content/Context;", (global::Java.Interop.IJavaPeerable)this, new global::Java.Interop.JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// Compared against the runtime type by the InvokeVirtual calls to decide whether the call
        /// is a base call from a C# subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Runtime entry point for wrapping a Java object that already exists instead of creating a
        /// new one.
        /// </summary>
        protected ContentStreamRequestHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        [Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ContentStreamRequestHandler(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java constructed the object and is activating its managed peer, the handle is
            // already set and no second Java instance may be created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Using the runtime type makes a C# subclass instantiate its own Java wrapper class;
            // the Java constructor then runs in FinishCreateInstance.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            // Prevents the context wrapper from being collected while its handle is still in use
            // by the JNI constructor call.
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// Named by the Register attribute on CanHandleRequest, this connector supplies the native
        /// entry point when a C# subclass overrides the method.
        /// </summary>
        private static Delegate GetCanHandleRequest_Lcom_pager_sdk_PicassoRequest_Handler()
        {
            if (cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_ == null)
                cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_CanHandleRequest_Lcom_pager_sdk_PicassoRequest_);
            return cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_;
        }

        private static bool n_CanHandleRequest_Lcom_pager_sdk_PicassoRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both references stay owned by Java during the callback, hence DoNotTransfer.
            ContentStreamRequestHandler __this = global::Java.Lang.Object.GetObject<ContentStreamRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PicassoRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PicassoRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CanHandleRequest(p0);
            return __ret;
        }

        [Android.Runtime.Register("canHandleRequest", "(Lcom/pager/sdk/PicassoRequest;)Z", "GetCanHandleRequest_Lcom_pager_sdk_PicassoRequest_Handler")]
        public override unsafe bool CanHandleRequest(global::Com.Pager.Sdk.PicassoRequest p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Virtual dispatch for this exact class; non-virtual for subclasses, so an override
            // calling base reaches the Java code instead of recursing.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("canHandleRequest.(Lcom/pager/sdk/PicassoRequest;)Z", this, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        /// <summary>
        /// Connector for GetInputStream, named in its Register attribute, and used only when a
        /// subclass overrides that method.
        /// </summary>
        private static Delegate GetGetInputStream_Lcom_pager_sdk_PicassoRequest_Handler()
        {
            if (cb_getInputStream_Lcom_pager_sdk_PicassoRequest_ == null)
                cb_getInputStream_Lcom_pager_sdk_PicassoRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetInputStream_Lcom_pager_sdk_PicassoRequest_);
            return cb_getInputStream_Lcom_pager_sdk_PicassoRequest_;
        }

        private static IntPtr n_GetInputStream_Lcom_pager_sdk_PicassoRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ContentStreamRequestHandler __this = global::Java.Lang.Object.GetObject<ContentStreamRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PicassoRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PicassoRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            System.IO.Stream __ret = __this.GetInputStream(p0);
            // InputStreamAdapter wraps the managed Stream in a Java InputStream and returns a
            // local reference that Java takes over.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Java's InputStream arrives as a .NET Stream. For example, a Java method returning an
        /// InputStream is wrapped by InputStreamInvoker, so reads on the Stream become JNI reads on
        /// the Java object.
        /// </summary>
        [Android.Runtime.Register("getInputStream", "(Lcom/pager/sdk/PicassoRequest;)Ljava/io/InputStream;", "GetGetInputStream_Lcom_pager_sdk_PicassoRequest_Handler")]
        public unsafe virtual global::System.IO.Stream GetInputStream(global::Com.Pager.Sdk.PicassoRequest p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getInputStream.(Lcom/pager/sdk/PicassoRequest;)Ljava/io/InputStream;", this, __args);
            // TransferLocalRef gives the invoker ownership of the returned reference; the caller
            // is left holding only the Stream.
            var __rsval = global::Android.Runtime.InputStreamInvoker.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __rsval;
        }

        /// <summary>
        /// Connector for Load, cached in the same way as the other two.
        /// </summary>
        private static Delegate GetLoad_Lcom_pager_sdk_PicassoRequest_IHandler()
        {
            if (cb_load_Lcom_pager_sdk_PicassoRequest_I == null)
                cb_load_Lcom_pager_sdk_PicassoRequest_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_Load_Lcom_pager_sdk_PicassoRequest_I);
            return cb_load_Lcom_pager_sdk_PicassoRequest_I;
        }

        private static IntPtr n_Load_Lcom_pager_sdk_PicassoRequest_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            ContentStreamRequestHandler __this = global::Java.Lang.Object.GetObject<ContentStreamRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PicassoRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PicassoRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.RequestHandler.Result __ret = __this.Load(p0, p1);
            // Converts the managed Result into a local reference for Java; a null result is
            // returned as a null reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        [Android.Runtime.Register("load", "(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;", "GetLoad_Lcom_pager_sdk_PicassoRequest_IHandler")]
        public override unsafe global::Com.Pager.Sdk.RequestHandler.Result Load(global::Com.Pager.Sdk.PicassoRequest p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // Arguments are the request handle and the raw int; the returned object reference is
            // wrapped as a Result below.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("load.(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;", this, __args);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RequestHandler.Result>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __rsval;
        }

        /// <summary>
        /// Per-type cache of the Java class and of member IDs resolved from the JNI name and
        /// signature strings used above.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/ContentStreamRequestHandler", typeof(ContentStreamRequestHandler));
    }
}
