/*
 * Exposes a Java snackbar-based permission listener and its nested builder to managed code through
 * JNI. The registered properties each read or write one Java instance field. Each constructor
 * allocates and initializes the Java object. Each builder method calls the Java method of the same
 * name and wraps the reference it returns. All lookups go through each type's static _members
 * cache, keyed by JNI names and signatures, and temporary local references made for strings and
 * objects are deleted once the Java call is done. A listener comes either from the six-argument
 * constructor or from configuring a Builder and calling Build.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/SnackbarOnDeniedPermissionListener", DoNotGenerateAcw = true)]
    public sealed class SnackbarOnDeniedPermissionListener : global::Com.Pager.Sdk.BasePermissionListener
    {
        /// <summary>
        /// Caches the JNI class and the field and method IDs of the Java class named in the string.
        /// Every member below resolves through this object, so the name must match the Java class
        /// exactly or lookups fail at run time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/SnackbarOnDeniedPermissionListener", typeof(SnackbarOnDeniedPermissionListener));
        /// <summary>
        /// Field keys take the form name.signature, and this one names a java.lang.String field.
        /// The getter receives a local reference, and GetString, told to take ownership, converts
        /// it and releases it. A null Java field comes back as a null string.
        /// </summary>
        [global::Android.Runtime.Register("buttonText")]
        public string ButtonText
        {
            get
            {
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("buttonText.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // NewString makes a local reference to a new Java string, and SetValue stores it
                // in the field, which then holds its own reference. The finally block can
                // therefore delete the local one without affecting the stored value, so local
                // references do not pile up while the thread stays in managed code.
                IntPtr jnidButtonText = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("buttonText.Ljava/lang/String;", this, new JniObjectReference(jnidButtonText));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnidButtonText);
                }
            }
        }

        [global::Android.Runtime.Register("duration")]
        public int Duration
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("duration.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("duration.I", this, value);
            }
        }

        /// <summary>
        /// The getter maps the returned local reference to a managed wrapper for the click-listener
        /// interface with GetObject, which also takes over that reference so nothing is left to
        /// delete here.
        /// </summary>
        [global::Android.Runtime.Register("onButtonClickListener")]
        public global::Android.Views.View.IOnClickListener OnButtonClickListener
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener>(_members.InstanceFields.GetObjectValue("onButtonClickListener.Landroid/view/View$OnClickListener;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a new local reference for the wrapper, or IntPtr.Zero for
                // null, which stores a Java null in the field. The finally block deletes that
                // reference whether or not the write succeeds.
                IntPtr jnidOnButtonClickListener = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("onButtonClickListener.Landroid/view/View$OnClickListener;", this, new JniObjectReference(jnidOnButtonClickListener));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnidOnButtonClickListener);
                }
            }
        }

        /// <summary>
        /// Same object-reference pattern as OnButtonClickListener, applied to a field typed as the
        /// support-library Snackbar.Callback.
        /// </summary>
        [global::Android.Runtime.Register("snackbarCallback")]
        public global::Android.Support.Design.Widget.Snackbar.Callback SnackbarCallback
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.Snackbar.Callback>(_members.InstanceFields.GetObjectValue("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr jnidSnackbarCallback = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this, new JniObjectReference(jnidSnackbarCallback));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnidSnackbarCallback);
                }
            }
        }

        /// <summary>
        /// Uses the same string handling as ButtonText, on its own text field, so a null value
        /// writes and reads back as null.
        /// </summary>
        [global::Android.Runtime.Register("text")]
        public string Text
        {
            get
            {
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("text.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr jnidText = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("text.Ljava/lang/String;", this, new JniObjectReference(jnidText));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnidText);
                }
            }
        }

        /// <summary>
        /// The view field follows the object-reference pattern of the listener properties: wrap on
        /// read, create and then delete a local reference on write.
        /// </summary>
        [global::Android.Runtime.Register("view")]
        public global::Android.Views.View View
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceFields.GetObjectValue("view.Landroid/view/View;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr jnidView = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("view.Landroid/view/View;", this, new JniObjectReference(jnidView));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jnidView);
                }
            }
        }

        /// <summary>
        /// Raw handle of the cached Java class. The new modifier hides the base class member of the
        /// same name, so code in this type gets this class rather than the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own cache makes members inherited from the base class resolve
        /// their IDs against this Java class instead of the base one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
        /// stands for, so the runtime can tell an instance of exactly this type from one of a
        /// derived managed type when it dispatches calls.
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
        /// Used when wrapping a Java object that already exists, such as a reference that GetObject
        /// resolves. The transfer argument says whether this wrapper takes over the given reference
        /// or leaves it with the caller.
        /// </summary>
        internal SnackbarOnDeniedPermissionListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call only creates an unbound wrapper; the Java object is created and bound
        /// inside this body. Arguments must follow the registered JNI signature in order: view, two
        /// strings, click listener, callback and int.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Landroid/view/View$OnClickListener;Landroid/support/design/widget/Snackbar$Callback;I)V", "")]
        public unsafe SnackbarOnDeniedPermissionListener(global::Android.Views.View p0, string p1, string p2, global::Android.Views.View.IOnClickListener p3, global::Android.Support.Design.Widget.Snackbar.Callback p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already bound to this wrapper, so creating
            // a second Java object has to be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings are turned into local Java strings up front. A null string becomes
            // IntPtr.Zero, which reaches Java as null.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Six stack-allocated argument slots, one per parameter in signature order. Null
                // managed objects go across as IntPtr.Zero, and the int goes by value.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                __args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                __args[4] = new JniArgumentValue(p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
                __args[5] = new JniArgumentValue(p5);
                // StartCreateInstance allocates the Java object for the runtime type. SetHandle
                // then binds it to this wrapper and takes over the returned local reference.
                // FinishCreateInstance runs the Java constructor with the arguments, so the
                // wrapper already owns the object while that constructor executes.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Landroid/view/View$OnClickListener;Landroid/support/design/widget/Snackbar$Callback;I)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Landroid/view/View$OnClickListener;Landroid/support/design/widget/Snackbar$Callback;I)V", this, __args);
            }
            finally
            {
                // The Java constructor has returned, so the temporary string references are no
                // longer needed. KeepAlive holds the managed wrappers for the view, listener and
                // callback reachable until this point, so the handles passed in the argument slots
                // stay valid for the whole call.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
            }
        }

        /// <summary>
        /// Wrapper for the nested Java builder class, with its own peer-member cache. Its
        /// configuration methods return a Builder so calls can be chained, and Build produces the
        /// listener.
        /// </summary>
        [global::Android.Runtime.Register("com/pager/sdk/SnackbarOnDeniedPermissionListener$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate cache keyed by the nested class name, which uses the $ separator JNI gives
            /// inner classes, so builder members never resolve against the outer class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/SnackbarOnDeniedPermissionListener$Builder", typeof(global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder));
            /// <summary>
            /// The builder keeps its own copies of the listener's fields, read and written with the
            /// same string pattern: the getter takes over the local reference, and the setter
            /// deletes its reference in finally.
            /// </summary>
            [global::Android.Runtime.Register("buttonText")]
            public string ButtonText
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("buttonText.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr jnidButtonText = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("buttonText.Ljava/lang/String;", this, new JniObjectReference(jnidButtonText));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(jnidButtonText);
                    }
                }
            }

            /// <summary>
            /// Int field on the builder, passed by value with no reference handling.
            /// </summary>
            [global::Android.Runtime.Register("duration")]
            public int Duration
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("duration.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("duration.I", this, value);
                }
            }

            /// <summary>
            /// On the builder this field is named onClickListener, not onButtonClickListener as on
            /// the listener, so its key has to use this name to resolve.
            /// </summary>
            [global::Android.Runtime.Register("onClickListener")]
            public global::Android.Views.View.IOnClickListener OnClickListener
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener>(_members.InstanceFields.GetObjectValue("onClickListener.Landroid/view/View$OnClickListener;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr jnidOnClickListener = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("onClickListener.Landroid/view/View$OnClickListener;", this, new JniObjectReference(jnidOnClickListener));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(jnidOnClickListener);
                    }
                }
            }

            /// <summary>
            /// Callback field on the builder, using the same create-store-delete sequence for the
            /// local reference on write.
            /// </summary>
            [global::Android.Runtime.Register("snackbarCallback")]
            public global::Android.Support.Design.Widget.Snackbar.Callback SnackbarCallback
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.Snackbar.Callback>(_members.InstanceFields.GetObjectValue("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr jnidSnackbarCallback = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("snackbarCallback.Landroid/support/design/widget/Snackbar$Callback;", this, new JniObjectReference(jnidSnackbarCallback));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(jnidSnackbarCallback);
                    }
                }
            }

            /// <summary>
            /// Builder text field, with the same string conversion and null handling as ButtonText.
            /// </summary>
            [global::Android.Runtime.Register("text")]
            public string Text
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("text.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr jnidText = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("text.Ljava/lang/String;", this, new JniObjectReference(jnidText));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(jnidText);
                    }
                }
            }

            /// <summary>
            /// Builder view field; a null value stores a Java null, and reading a null field yields
            /// null.
            /// </summary>
            [global::Android.Runtime.Register("view")]
            public global::Android.Views.View View
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View>(_members.InstanceFields.GetObjectValue("view.Landroid/view/View;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr jnidView = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("view.Landroid/view/View;", this, new JniObjectReference(jnidView));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(jnidView);
                    }
                }
            }

            /// <summary>
            /// Handle of the builder's Java class, hiding the inherited member of the same name.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Makes inherited members resolve against the builder class rather than
            /// java.lang.Object.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Lets the runtime tell an exact Builder instance from a managed subtype when choosing
            /// how to dispatch.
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
            /// Wraps an existing Java builder reference, taking it over or not according to
            /// transfer.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java builder from a view and a string. Like the listener constructor, it
            /// returns early when a Java instance is already bound to this wrapper.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Landroid/view/View;Ljava/lang/String;)V", "")]
            public unsafe Builder(global::Android.Views.View p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The string becomes a local reference that is deleted in finally. The view goes
                // across by its existing handle, which KeepAlive keeps valid.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    __args[1] = new JniArgumentValue(native_p1);
                    // Allocate, bind, then run the Java constructor, in the same order as the
                    // listener constructor, so the wrapper owns the object before initialization.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View;Ljava/lang/String;)V", ((object)this).GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View;Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p1);
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// Calls the Java build method with a null argument pointer, since it takes no
            /// arguments, using virtual dispatch on this builder. The returned listener reference
            /// is wrapped, and GetObject takes ownership of it.
            /// </summary>
            [global::Android.Runtime.Register("build", "()Lcom/pager/sdk/SnackbarOnDeniedPermissionListener;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener Build()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener>(_members.InstanceMethods.InvokeAbstractObjectMethod("build.()Lcom/pager/sdk/SnackbarOnDeniedPermissionListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Static factory: it is invoked on the Java class through StaticMethods, so no builder
            /// instance is needed, and it returns a Builder wrapper for the object the Java side
            /// creates.
            /// </summary>
            [global::Android.Runtime.Register("with", "(Landroid/view/View;I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public static unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder With(global::Android.Views.View p0, int p1)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                // The result is wrapped before KeepAlive runs, so the view wrapper, and with it
                // the handle in the first slot, stays alive through the Java call.
                var __rm = _members.StaticMethods.InvokeObjectMethod("with.(Landroid/view/View;I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", __args);
                var __retVal = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __retVal;
            }

            /// <summary>
            /// String overload of the static factory: the string is converted to a local reference
            /// and deleted only after the returned builder has been wrapped.
            /// </summary>
            [global::Android.Runtime.Register("with", "(Landroid/view/View;Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public static unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder With(global::Android.Views.View p0, string p1)
            {
                IntPtr native_p1 = JNIEnv.NewString(p1);
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("with.(Landroid/view/View;Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", __args);
                var __retVal = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
                return __retVal;
            }

            /// <summary>
            /// Calls the Java withButton overload taking an int and a click listener, with the int
            /// passed unchanged, and wraps the Builder it returns so calls can be chained.
            /// </summary>
            [global::Android.Runtime.Register("withButton", "(ILandroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithButton(int p0, global::Android.Views.View.IOnClickListener p1)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withButton.(ILandroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args);
                var __retVal = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Keeps the listener wrapper reachable until after the call, so its handle in the
                // argument slot is not released early.
                GC.KeepAlive(p1);
                return __retVal;
            }

            /// <summary>
            /// String overload of withButton: the string reference is created first and deleted
            /// after the result is wrapped, and the listener is kept alive to the end.
            /// </summary>
            [global::Android.Runtime.Register("withButton", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithButton(string p0, global::Android.Views.View.IOnClickListener p1)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withButton.(Ljava/lang/String;Landroid/view/View$OnClickListener;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args);
                var __retVal = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
                return __retVal;
            }

            /// <summary>
            /// Passes the callback's handle, or IntPtr.Zero for null, to the Java withCallback
            /// method and wraps the returned Builder.
            /// </summary>
            [global::Android.Runtime.Register("withCallback", "(Landroid/support/design/widget/Snackbar$Callback;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithCallback(global::Android.Support.Design.Widget.Snackbar.Callback p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withCallback.(Landroid/support/design/widget/Snackbar$Callback;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args);
                var __retVal = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(p0);
                return __retVal;
            }

            /// <summary>
            /// Only an int crosses, so there is no reference to delete and no object to keep alive.
            /// The call and the wrapping fit in one expression.
            /// </summary>
            [global::Android.Runtime.Register("withDuration", "(I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithDuration(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withDuration.(I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Int overload of withOpenSettingsButton, passing the value unchanged and wrapping the
            /// returned Builder.
            /// </summary>
            [global::Android.Runtime.Register("withOpenSettingsButton", "(I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithOpenSettingsButton(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(_members.InstanceMethods.InvokeAbstractObjectMethod("withOpenSettingsButton.(I)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// String overload: try/finally deletes the string reference after the returned Builder
            /// has been wrapped, and also when the Java call throws.
            /// </summary>
            [global::Android.Runtime.Register("withOpenSettingsButton", "(Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", "")]
            public unsafe global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder WithOpenSettingsButton(string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("withOpenSettingsButton.(Ljava/lang/String;)Lcom/pager/sdk/SnackbarOnDeniedPermissionListener$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SnackbarOnDeniedPermissionListener.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

        }

    }

}
