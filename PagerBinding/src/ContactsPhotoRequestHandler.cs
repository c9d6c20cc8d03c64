/*
 * Exposes a Java image-request handler to .NET so C# code can call it and C# subclasses can
 * override it. Each Java method it binds has three parts that work together. A public method packs
 * arguments into JNI values and invokes the Java method. A static n_ callback turns the JNI
 * handles Java passes back into managed objects and calls the public, possibly overridden, method.
 * A Get...Handler connector builds the callback delegate once and caches it. Every field, method
 * and constructor lookup goes through the shared _members table keyed by JNI name and signature.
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
    /// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
    /// class is produced for this exact type.
    /// </summary>
    [global::Android.Runtime.Register("com/pager/sdk/ContactsPhotoRequestHandler", DoNotGenerateAcw = true)]
    public class ContactsPhotoRequestHandler : RequestHandler
    {

        /// <summary>
        /// These constants are compiled into callers as literal values, so they stay correct only
        /// while they match the Java class's fields of the same registered names.
        /// </summary>
        [Android.Runtime.Register("ID_CONTACT")]
        public const int IdContact = 3;
        [Android.Runtime.Register("ID_DISPLAY_PHOTO")]
        public const int IdDisplayPhoto = 4;
        [Android.Runtime.Register("ID_LOOKUP")]
        public const int IdLookup = 1;
        [Android.Runtime.Register("ID_THUMBNAIL")]
        public const int IdThumbnail = 2;
        /// <summary>
        /// Delegates stay null until their connector method first runs; after that the same
        /// delegate is reused for every native registration.
        /// </summary>
        static Delegate cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_;
        static Delegate cb_load_Lcom_pager_sdk_PicassoRequest_I;
        [Android.Runtime.Register("context")]
        public global::Android.Content.Context Context
        {
            get
            {
                // The field is re-read from Java on every get; TransferLocalRef hands the local
                // reference to GetObject, which releases it after finding or creating the managed
                // wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceFields.GetObjectValue("context.Landroid/content/Context;", (global::Java.Interop.IJavaPeerable)this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle creates a fresh local reference for the value; the finally
                // block deletes it whether or not SetValue throws, so repeated sets do not exhaust
                // the local reference table.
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
        /// <summary>
        /// Read-only from C#: the static Java field is fetched on each access and nothing is cached
        /// on the managed side.
        /// </summary>
        [Android.Runtime.Register("matcher")]
        public static global::Android.Content.UriMatcher Matcher
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Content.UriMatcher>(_members.StaticFields.GetObjectValue("matcher.Landroid/content/UriMatcher;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
        /// ThresholdClass and ThresholdType identify this bound class; the InvokeVirtual calls
        /// compare them with the runtime type to choose between virtual and non-virtual dispatch.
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
        /// Used by the runtime to wrap a Java instance that already exists; the transfer value says
        /// whether this wrapper takes over the given reference.
        /// </summary>
        protected ContactsPhotoRequestHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        [Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ContactsPhotoRequestHandler(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object first and is only activating
            // its managed peer, so creating a second Java instance here would be wrong.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Passing the runtime type means a C# subclass gets an instance of its own Java
            // wrapper class rather than this base class. FinishCreateInstance then runs the Java
            // constructor with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            // Keeps the context wrapper reachable until the JNI calls finish, so its handle cannot
            // be collected while Java is still using it.
            GC.KeepAlive(p0);
        }

        /// <summary>
        /// The Register attribute on CanHandleRequest names this connector; the runtime calls it
        /// when a C# subclass overrides the method and needs a native entry point.
        /// </summary>
        private static Delegate GetCanHandleRequest_Lcom_pager_sdk_PicassoRequest_Handler()
        {
            if (cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_ == null)
                cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_CanHandleRequest_Lcom_pager_sdk_PicassoRequest_);
            return cb_canHandleRequest_Lcom_pager_sdk_PicassoRequest_;
        }

        private static bool n_CanHandleRequest_Lcom_pager_sdk_PicassoRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because Java still owns both references during the callback;
            // the wrappers must not delete them.
            ContactsPhotoRequestHandler __this = global::Java.Lang.Object.GetObject<ContactsPhotoRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PicassoRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PicassoRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CanHandleRequest(p0);
            return __ret;
        }

        [Android.Runtime.Register("canHandleRequest", "(Lcom/pager/sdk/PicassoRequest;)Z", "GetCanHandleRequest_Lcom_pager_sdk_PicassoRequest_Handler")]
        public override unsafe bool CanHandleRequest(global::Com.Pager.Sdk.PicassoRequest p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Dispatches virtually when this object is exactly this class, but non-virtually when
            // it is a C# subclass. This lets an override that calls base reach the Java
            // implementation instead of looping back into itself.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("canHandleRequest.(Lcom/pager/sdk/PicassoRequest;)Z", this, __args);
            GC.KeepAlive(p0);
            return __rm;
        }

        private static Delegate GetLoad_Lcom_pager_sdk_PicassoRequest_IHandler()
        {
            if (cb_load_Lcom_pager_sdk_PicassoRequest_I == null)
                cb_load_Lcom_pager_sdk_PicassoRequest_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_Load_Lcom_pager_sdk_PicassoRequest_I);
            return cb_load_Lcom_pager_sdk_PicassoRequest_I;
        }

        private static IntPtr n_Load_Lcom_pager_sdk_PicassoRequest_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            ContactsPhotoRequestHandler __this = global::Java.Lang.Object.GetObject<ContactsPhotoRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PicassoRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PicassoRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.RequestHandler.Result __ret = __this.Load(p0, p1);
            // The managed result is converted into a new local reference that is handed back to
            // Java; a null result becomes a null reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        [Android.Runtime.Register("load", "(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;", "GetLoad_Lcom_pager_sdk_PicassoRequest_IHandler")]
        public override unsafe global::Com.Pager.Sdk.RequestHandler.Result Load(global::Com.Pager.Sdk.PicassoRequest p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The integer argument is passed through to Java unchanged.
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("load.(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;", this, __args);
            var __rsval = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RequestHandler.Result>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __rsval;
        }

        /// <summary>
        /// One table per type, created by the static initializer, caching the Java class reference
        /// and the method and field IDs looked up by name and signature.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/ContactsPhotoRequestHandler", typeof(ContactsPhotoRequestHandler));
    }
}
