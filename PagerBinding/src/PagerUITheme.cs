/*
 * Exposes a Java theme class and its nested Java builder to C# over JNI. Every member packs its
 * arguments into JniArgumentValue slots, looks up the Java member by a name-plus-signature string,
 * and calls it through a per-class JniPeerMembers table. Returned Java references are wrapped back
 * into managed peers by GetObject, which takes over the local reference. A theme comes from the
 * six-argument constructor, from the static Create or DefaultTheme calls, or from a Builder that
 * is configured by chained calls or direct field writes and then finished with Build. The theme's
 * getters read its parts back from the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Java wrapper class
    /// is emitted for it; sealed means C# code cannot subclass it.
    /// </summary>
    [Register("com/pager/sdk/PagerUITheme", DoNotGenerateAcw = true)]
    public sealed class PagerUITheme : Java.Lang.Object
    {
        /// <summary>
        /// A compile-time constant that mirrors a static field of the Java class. C# copies a const
        /// value into every assembly that uses it, so a change here reaches callers only after they
        /// are rebuilt.
        /// </summary>
        [Register("DEFAULT_ACCENT_COLOR")]
        public const int DefaultAccentColor = -2981567;

        /// <summary>
        /// Lookup table for the Java theme class: every __id string in the outer class is resolved
        /// against it, and it caches the resolved method IDs. The nested Builder declares its own
        /// field with this name, which hides this one inside Builder.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUITheme", typeof (PagerUITheme));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the reference held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base this class's table, so inherited members resolve against
        /// the right Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for; both come from _members, so they stay in step.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java theme that already exists, as when a call returns one and GetObject needs a
        /// managed peer; transfer says whether the wrapper takes over the given reference.
        /// </summary>
        internal PagerUITheme(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java theme. The base call starts with no handle and DoNotTransfer, so the
        /// Java object is made in the body once the managed object exists. Null reference arguments
        /// become Java null, while p1 is a primitive int passed by value.
        /// </summary>
        [Register(".ctor", "(Lcom/pager/sdk/PagerUIConfigButton;ILcom/pager/sdk/PagerUIConfigFont;Lcom/pager/sdk/PagerUIConfigChat;Lcom/pager/sdk/PagerUIConfigToolbar;Lcom/pager/sdk/PagerUIConfigStatusBar;)V", "")]
        public unsafe PagerUITheme(PagerUIConfigButton p0, int p1, PagerUIConfigFont p2, PagerUIConfigChat p3, PagerUIConfigToolbar p4, PagerUIConfigStatusBar p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set at this point means the wrapper is bound to a Java object, so
            // no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java constructor; StartCreateInstance and FinishCreateInstance
            // both look the constructor up by it, so it must match the Java parameter types
            // exactly and in order.
            const string __id = "(Lcom/pager/sdk/PagerUIConfigButton;ILcom/pager/sdk/PagerUIConfigFont;Lcom/pager/sdk/PagerUIConfigChat;Lcom/pager/sdk/PagerUIConfigToolbar;Lcom/pager/sdk/PagerUIConfigStatusBar;)V";
            try {
                // Six stack slots, one per Java parameter; the index of each slot must follow the
                // order in the signature.
                var __args = stackalloc JniArgumentValue [6];
                // Passes the raw JNI handle of the managed peer, or zero for null, which Java
                // receives as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // The int goes as a primitive JNI value; no handle and no keep-alive are involved.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object) p4).Handle);
                __args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((Java.Lang.Object) p5).Handle);
                // Allocates the Java object, using the runtime type of this to pick the Java
                // class, but does not run its constructor yet.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Binds the new reference to this wrapper and takes over the local reference. This
                // must come before FinishCreateInstance, which runs the Java constructor on this
                // object's handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same six arguments.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps each reference argument alive until the JNI calls finish, since __args
                // holds only raw handles the garbage collector cannot see. p1 is an int and needs
                // no such call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
                GC.KeepAlive (p5);
            }
        }

        /// <summary>
        /// Returns the accent color stored in the Java theme as a plain int.
        /// </summary>
        [Register("accentColor", "()I", "")]
        public unsafe int AccentColor()
        {
            const string __id = "accentColor.()I";
            try {
                // Dispatched virtually on the Java side. With no arguments, null stands for the
                // argument list, and the finally block is empty because there is nothing to keep
                // alive.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Returns the button part held by the Java theme.
        /// </summary>
        [Register("configButton", "()Lcom/pager/sdk/PagerUIConfigButton;", "")]
        public unsafe PagerUIConfigButton ConfigButton()
        {
            const string __id = "configButton.()Lcom/pager/sdk/PagerUIConfigButton;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetObject takes over the returned local reference and gives back a managed
                // wrapper for it; a zero handle gives null.
                return Java.Lang.Object.GetObject<PagerUIConfigButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Static factory with the same six parts as the constructor, except that the accent color
        /// is a Java Integer object rather than an int. A null p1 is therefore passed as Java null,
        /// which the constructor's int cannot express.
        /// </summary>
        [Register("create", "(Lcom/pager/sdk/PagerUIConfigButton;Ljava/lang/Integer;Lcom/pager/sdk/PagerUIConfigFont;Lcom/pager/sdk/PagerUIConfigChat;Lcom/pager/sdk/PagerUIConfigToolbar;Lcom/pager/sdk/PagerUIConfigStatusBar;)Lcom/pager/sdk/PagerUITheme;", "")]
        public unsafe static PagerUITheme Create (PagerUIConfigButton p0, Java.Lang.Integer p1, PagerUIConfigFont p2, PagerUIConfigChat p3, PagerUIConfigToolbar p4, PagerUIConfigStatusBar p5)
        {
            const string __id = "create.(Lcom/pager/sdk/PagerUIConfigButton;Ljava/lang/Integer;Lcom/pager/sdk/PagerUIConfigFont;Lcom/pager/sdk/PagerUIConfigChat;Lcom/pager/sdk/PagerUIConfigToolbar;Lcom/pager/sdk/PagerUIConfigStatusBar;)Lcom/pager/sdk/PagerUITheme;";
            try {
                var __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // p1 goes as an object handle to match the Ljava/lang/Integer; entry in the
                // signature, not as a primitive.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object) p4).Handle);
                __args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((Java.Lang.Object) p5).Handle);
                // A static call on the Java class, so no instance is passed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The theme comes back from Java and is wrapped here; it is not built by the
                // constructor above.
                return Java.Lang.Object.GetObject<PagerUITheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All six arguments are Java objects in this call, so all six are kept alive, p1
                // included.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
                GC.KeepAlive (p5);
            }
        }

        /// <summary>
        /// Asks the Java class for its default theme for the given Context.
        /// </summary>
        [Register("defaultTheme", "(Landroid/content/Context;)Lcom/pager/sdk/PagerUITheme;", "")]
        public unsafe static PagerUITheme DefaultTheme (Android.Content.Context p0)
        {
            const string __id = "defaultTheme.(Landroid/content/Context;)Lcom/pager/sdk/PagerUITheme;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                // Static call with one argument; the returned local reference is handed to
                // GetObject below.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Java.Lang.Object.GetObject<PagerUITheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Returns the chat part; the Java method name spells out the whole type name, unlike
        /// configButton.
        /// </summary>
        [Register("pagerUIConfigChat", "()Lcom/pager/sdk/PagerUIConfigChat;", "")]
        public unsafe PagerUIConfigChat PagerUIConfigChat()
        {
            const string __id = "pagerUIConfigChat.()Lcom/pager/sdk/PagerUIConfigChat;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PagerUIConfigChat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns the font part, read the same way as the chat part.
        /// </summary>
        [Register("pagerUIConfigFont", "()Lcom/pager/sdk/PagerUIConfigFont;", "")]
        public unsafe PagerUIConfigFont PagerUIConfigFont()
        {
            const string __id = "pagerUIConfigFont.()Lcom/pager/sdk/PagerUIConfigFont;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PagerUIConfigFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// The Java method name has a lowercase b in Statusbar, and the C# name keeps it; the
        /// Builder field and method use StatusBar.
        /// </summary>
        [Register("pagerUIConfigStatusbar", "()Lcom/pager/sdk/PagerUIConfigStatusBar;", "")]
        public unsafe PagerUIConfigStatusBar PagerUIConfigStatusbar()
        {
            const string __id = "pagerUIConfigStatusbar.()Lcom/pager/sdk/PagerUIConfigStatusBar;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PagerUIConfigStatusBar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns the toolbar part, read the same way as the other parts.
        /// </summary>
        [Register("pagerUIConfigToolbar", "()Lcom/pager/sdk/PagerUIConfigToolbar;", "")]
        public unsafe PagerUIConfigToolbar PagerUIConfigToolbar()
        {
            const string __id = "pagerUIConfigToolbar.()Lcom/pager/sdk/PagerUIConfigToolbar;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return Java.Lang.Object.GetObject<PagerUIConfigToolbar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Nested Java builder class, registered under its JNI name with $. The six properties
        /// below read and write its Java instance fields directly, while the chained methods ask
        /// the Java builder to change itself and return a builder. Build then produces the theme.
        /// </summary>
        [Register("com/pager/sdk/PagerUITheme$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Table for the builder class; it hides the outer _members, so every __id inside
            /// Builder resolves against the builder class and not the theme class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUITheme$Builder", typeof (PagerUITheme.Builder));

            /// <summary>
            /// Maps the Java instance field named context; get and set touch only that field and
            /// call no Java method.
            /// </summary>
            [Register("context")]
                        public Android.Content.Context Context {
                            get {
                                const string __id = "context.Landroid/content/Context;";
				try {
					// Looks the field up by its name.type string; the returned local reference is
					// taken over by GetObject.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "context.Landroid/content/Context;";
				// Makes a local JNI reference for the value, zero for null, so that SetValue gets
				// a JniObjectReference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the reference into the Java field; a zero reference stores Java null.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once the field holds the object, the temporary local reference is released;
					// without this, repeated sets on one thread could fill the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Same get and set pattern as Context, on the pagerUIConfigButton field.
            /// </summary>
            [Register("pagerUIConfigButton")]
                        public PagerUIConfigButton PagerUIConfigButton {
                            get {
                                const string __id = "pagerUIConfigButton.Lcom/pager/sdk/PagerUIConfigButton;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<PagerUIConfigButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "pagerUIConfigButton.Lcom/pager/sdk/PagerUIConfigButton;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Same field pattern, on the pagerUIConfigChat field.
            /// </summary>
            [Register("pagerUIConfigChat")]
                        public PagerUIConfigChat PagerUIConfigChat {
                            get {
                                const string __id = "pagerUIConfigChat.Lcom/pager/sdk/PagerUIConfigChat;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<PagerUIConfigChat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "pagerUIConfigChat.Lcom/pager/sdk/PagerUIConfigChat;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Same field pattern, on the pagerUIConfigFont field.
            /// </summary>
            [Register("pagerUIConfigFont")]
                        public PagerUIConfigFont PagerUIConfigFont {
                            get {
                                const string __id = "pagerUIConfigFont.Lcom/pager/sdk/PagerUIConfigFont;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<PagerUIConfigFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "pagerUIConfigFont.Lcom/pager/sdk/PagerUIConfigFont;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Same field pattern, on the pagerUIConfigStatusBar field; note the capital B here.
            /// </summary>
            [Register("pagerUIConfigStatusBar")]
                        public PagerUIConfigStatusBar PagerUIConfigStatusBar {
                            get {
                                const string __id = "pagerUIConfigStatusBar.Lcom/pager/sdk/PagerUIConfigStatusBar;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<PagerUIConfigStatusBar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "pagerUIConfigStatusBar.Lcom/pager/sdk/PagerUIConfigStatusBar;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Same field pattern, on the pagerUIConfigToolbar field.
            /// </summary>
            [Register("pagerUIConfigToolbar")]
                        public PagerUIConfigToolbar PagerUIConfigToolbar {
                            get {
                                const string __id = "pagerUIConfigToolbar.Lcom/pager/sdk/PagerUIConfigToolbar;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return Java.Lang.Object.GetObject<PagerUIConfigToolbar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
                            }
                            set {
                                const string __id = "pagerUIConfigToolbar.Lcom/pager/sdk/PagerUIConfigToolbar;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			
                            }
                        }

            /// <summary>
            /// Class handle and threshold values for the builder, taken from the builder table
            /// rather than the outer one.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps a Java builder that already exists, as when a chained call returns one.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java builder for the given Context, with the same allocate, bind handle,
            /// run constructor order as the theme constructor.
            /// </summary>
            [Register(".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Builder(Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already set means this wrapper is bound to a Java object, so no second
                // one is made.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "(Landroid/content/Context;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    // Allocates the Java builder; the handle must be set before
                    // FinishCreateInstance runs the constructor on it.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the Context alive while its raw handle sits in __args.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Sets the accent color on the Java builder and returns the builder Java hands back,
            /// which lets calls be chained.
            /// </summary>
            [Register("accentColor", "(I)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder AccentColor(int p0)
            {
                const string __id = "accentColor.(I)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The int goes as a primitive, so nothing needs a keep-alive and the finally
                    // block stays empty.
                    __args [0] = new JniArgumentValue (p0);
                    // Dispatched virtually on the Java builder, with the one-slot argument list.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Asks the Java builder for the finished theme and wraps the result as a managed
            /// PagerUITheme.
            /// </summary>
            [Register("build", "()Lcom/pager/sdk/PagerUITheme;", "")]
            public unsafe PagerUITheme Build()
            {
                const string __id = "build.()Lcom/pager/sdk/PagerUITheme;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return Java.Lang.Object.GetObject<PagerUITheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Passes the button part to the Java builder, null as Java null, and returns the
            /// builder Java hands back.
            /// </summary>
            [Register("configButton", "(Lcom/pager/sdk/PagerUIConfigButton;)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder ConfigButton(PagerUIConfigButton p0)
            {
                const string __id = "configButton.(Lcom/pager/sdk/PagerUIConfigButton;)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Raw handle of the part, or zero for null.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 alive until the call returns, since only its raw handle is in
                    // __args.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Passes the chat part the same way as ConfigButton and returns the resulting builder.
            /// </summary>
            [Register("configChat", "(Lcom/pager/sdk/PagerUIConfigChat;)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder ConfigChat(PagerUIConfigChat p0)
            {
                const string __id = "configChat.(Lcom/pager/sdk/PagerUIConfigChat;)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Passes the font part the same way and returns the resulting builder.
            /// </summary>
            [Register("configFont", "(Lcom/pager/sdk/PagerUIConfigFont;)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder ConfigFont(PagerUIConfigFont p0)
            {
                const string __id = "configFont.(Lcom/pager/sdk/PagerUIConfigFont;)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Passes the status bar part the same way and returns the resulting builder.
            /// </summary>
            [Register("configStatusBar", "(Lcom/pager/sdk/PagerUIConfigStatusBar;)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder ConfigStatusBar(PagerUIConfigStatusBar p0)
            {
                const string __id = "configStatusBar.(Lcom/pager/sdk/PagerUIConfigStatusBar;)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Passes the toolbar part the same way and returns the resulting builder.
            /// </summary>
            [Register("configToolbar", "(Lcom/pager/sdk/PagerUIConfigToolbar;)Lcom/pager/sdk/PagerUITheme$Builder;", "")]
            public unsafe PagerUITheme.Builder ConfigToolbar(PagerUIConfigToolbar p0)
            {
                const string __id = "configToolbar.(Lcom/pager/sdk/PagerUIConfigToolbar;)Lcom/pager/sdk/PagerUITheme$Builder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<PagerUITheme.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
        }
    }
}
