/*
 * Lets C# code use and subclass the Java abstract class
 * com/pager/sdk/OnDebouncedLinkClickListener, which handles link clicks on a TextView. Calls from
 * Java enter through the static n_ methods, which turn JNI handles into managed objects and
 * strings and then run OnClick or the abstract OnDebounceLinkClick. Calls from C# go the other
 * way: arguments are packed into JniArgumentValue arrays and dispatched through the shared
 * _members table. The previousClick property reads and writes the Java field directly.
 * OnDebouncedLinkClickListenerInvoker supplies a concrete type whose OnDebounceLinkClick forwards
 * to the Java method.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw = true stops a Java wrapper class from being generated, because the named
    /// Java class already exists.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/pager/sdk/OnDebouncedLinkClickListener", DoNotGenerateAcw = true)]
    public abstract class OnDebouncedLinkClickListener : Java.Lang.Object
    {
        /// <summary>
        /// This is a C# const, so callers compile the value 500 into their own code rather than
        /// reading it from the Java class at run time.
        /// </summary>
        [Android.Runtime.RegisterAttribute("DEBOUNCE_TIME")]
        public const long DebounceTime = 500L;

        /// <summary>
        /// No value is kept on the managed side; each get and set goes to the Java long field, and
        /// "J" is the JNI type code for long.
        /// </summary>
        [Android.Runtime.RegisterAttribute("previousClick")]
        public long PreviousClick
        {
            get
            {
                return _members.InstanceFields.GetInt64Value("previousClick.J", this);
            }
            set
            {
                _members.InstanceFields.SetValue("previousClick.J", this, value);
            }
        }

        /// <summary>
        /// This is the JNI class handle of the Java class, shared by every instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Together with ThresholdClass, this tells the runtime which managed type and Java class
        /// this member table describes.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// This constructor wraps an existing Java object, and transfer states who owns the
        /// incoming reference.
        /// </summary>
        protected OnDebouncedLinkClickListener(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe OnDebouncedLinkClickListener()
            : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If Java created the object first and is now building its managed peer, the handle is
            // already set, so returning here prevents a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get its own Java counterpart instead of
            // the base class.
            Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // The handle must be set before FinishCreateInstance, so that callbacks made while the
            // Java constructor runs can find this peer.
            SetHandle(o.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The delegate is created once and then reused, and the static field keeps it reachable
        /// while Java holds it.
        /// </summary>
        static Delegate cb_onClick_Landroid_widget_TextView_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the RegisterAttribute on OnClick.
        /// </summary>
        static Delegate GetOnClick_Landroid_widget_TextView_Ljava_lang_String_Handler()
        {
            if (cb_onClick_Landroid_widget_TextView_Ljava_lang_String_ == null)
                cb_onClick_Landroid_widget_TextView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_OnClick_Landroid_widget_TextView_Ljava_lang_String_));
            return cb_onClick_Landroid_widget_TextView_Ljava_lang_String_;
        }

        static bool n_OnClick_Landroid_widget_TextView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because the JNI references belong to the Java caller and must
            // not be released here.
            OnDebouncedLinkClickListener __this = Java.Lang.Object.GetObject<Com.Pager.Sdk.OnDebouncedLinkClickListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Widget.TextView p0 = Java.Lang.Object.GetObject<Android.Widget.TextView>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = Android.Runtime.JNIEnv.GetString(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed result becomes the boolean that the Java onClick call returns.
            bool __ret = __this.OnClick(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.RegisterAttribute("onClick", "(Landroid/widget/TextView;Ljava/lang/String;)Z", "GetOnClick_Landroid_widget_TextView_Ljava_lang_String_Handler")]
        public virtual unsafe bool OnClick(Android.Widget.TextView p0, string p1)
        {
            // NewString makes a local reference, and the finally block frees it even if the Java
            // call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null TextView is passed to Java as a null handle.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                // The lookup key joins the method name and its JNI signature, so it must match the
                // Java declaration exactly.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("onClick.(Landroid/widget/TextView;Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static Delegate cb_onDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_;

#pragma warning disable 0169
        static Delegate GetOnDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_Handler()
        {
            if (cb_onDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_ == null)
                cb_onDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_));
            return cb_onDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_;
        }

        /// <summary>
        /// This is the Java-to-C# entry point for the abstract method, and it returns nothing.
        /// </summary>
        static void n_OnDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            OnDebouncedLinkClickListener __this = Java.Lang.Object.GetObject<Com.Pager.Sdk.OnDebouncedLinkClickListener>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.Widget.TextView p0 = Java.Lang.Object.GetObject<Android.Widget.TextView>(native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = Android.Runtime.JNIEnv.GetString(native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnDebounceLinkClick(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Subclasses must implement this method, and Java calls to onDebounceLinkClick reach it
        /// through the handler named here.
        /// </summary>
        [Android.Runtime.RegisterAttribute("onDebounceLinkClick", "(Landroid/widget/TextView;Ljava/lang/String;)V", "GetOnDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_Handler")]
        public abstract void OnDebounceLinkClick(Android.Widget.TextView p0, string p1);

        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/pager/sdk/OnDebouncedLinkClickListener", typeof(OnDebouncedLinkClickListener));
    }

    /// <summary>
    /// This type is registered under the same Java name, so it can stand for any Java instance of
    /// the abstract class.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/pager/sdk/OnDebouncedLinkClickListener", DoNotGenerateAcw = true)]
    internal class OnDebouncedLinkClickListenerInvoker : OnDebouncedLinkClickListener
    {
        public OnDebouncedLinkClickListenerInvoker(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        [Android.Runtime.RegisterAttribute("onDebounceLinkClick", "(Landroid/widget/TextView;Ljava/lang/String;)V", "GetOnDebounceLinkClick_Landroid_widget_TextView_Ljava_lang_String_Handler")]
        public override unsafe void OnDebounceLinkClick(Android.Widget.TextView p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // The abstract-method invoke dispatches to whatever concrete Java implementation
                // the wrapped object has.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onDebounceLinkClick.(Landroid/widget/TextView;Ljava/lang/String;)V", this, __args);
            }
            finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // KeepAlive holds p0 reachable until the Java call has finished using its handle.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// A separate table typed to the invoker makes ThresholdType report the invoker rather than
        /// the abstract base.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("com/pager/sdk/OnDebouncedLinkClickListener", typeof(OnDebouncedLinkClickListenerInvoker));
    }
}
