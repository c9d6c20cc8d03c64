/*
 * Gives C# access to a Java class of static color helpers, which read values from an Android
 * Context or turn a color int into a string. Every method packs its arguments on the stack, calls
 * the static Java method named in its id, and converts the result. An int comes back as it is,
 * while a string is read from a local reference that the conversion then frees. Context arguments
 * are passed by handle, or as zero when null, and GC.KeepAlive holds them until the call ends. The
 * single string argument becomes a Java string that is deleted afterward.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {


    // Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']"
    [global::Android.Runtime.Register ("com/pager/sdk/ColorUtil", DoNotGenerateAcw=true)]
    public sealed class ColorUtil : global::Java.Lang.Object {
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/constructor[@name='ColorUtil' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ColorUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='accentColor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("accentColor", "(Landroid/content/Context;)I", "")]
        public static unsafe int AccentColor (global::Android.Content.Context? p0)
        {
            // The id pairs the Java name with its JNI signature, and _members caches the resolved
            // method under it.
            const string __id = "accentColor.(Landroid/content/Context;)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Context goes to Java as a zero handle, which Java reads as null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
            // Keeps p0 from being collected while Java may still use its handle.
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='intColorToHexaColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("intColorToHexaColor", "(I)Ljava/lang/String;", "")]
        public static unsafe string IntColorToHexaColor (int p0)
        {
            const string __id = "intColorToHexaColor.(I)Ljava/lang/String;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int p0 is passed by value and needs no reference cleanup.
            __args [0] = new JniArgumentValue (p0);
            // TransferLocalRef lets GetString free the returned local reference once it has read
            // the text. The null-forgiving operator assumes Java returns a string here.
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='primaryColor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("primaryColor", "(Landroid/content/Context;)I", "")]
        public static unsafe int PrimaryColor (global::Android.Content.Context? p0)
        {
            const string __id = "primaryColor.(Landroid/content/Context;)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Marshals the Context the same way as AccentColor, with a null sent as zero.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='resourceColorToHexaColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register ("resourceColorToHexaColor", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
        public static unsafe string ResourceColorToHexaColor (global::Android.Content.Context? p0, int p1)
        {
            const string __id = "resourceColorToHexaColor.(Landroid/content/Context;I)Ljava/lang/String;";

            // Two slots are used, the Context handle first and then the int p1, in the order of
            // the JNI signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            // The string is read before KeepAlive, so p0 stays reachable through the whole Java
            // call.
            string __ret = JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='textColorPrimary' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("textColorPrimary", "(Landroid/content/Context;)I", "")]
        public static unsafe int TextColorPrimary (global::Android.Content.Context? p0)
        {
            const string __id = "textColorPrimary.(Landroid/content/Context;)I";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Follows the Context pattern of the other int-returning helpers.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ColorUtil']/method[@name='themeColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("themeColor", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
        public static unsafe int ThemeColor (global::Android.Content.Context? p0, string p1)
        {
            const string __id = "themeColor.(Landroid/content/Context;Ljava/lang/String;)I";

            // p1 becomes a new Java string local reference, which is released in finally whether
            // or not the call throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
                // KeepAlive comes after the call, so p0 stays reachable for its whole duration.
                global::System.GC.KeepAlive (p0);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal wrapping constructor that the runtime uses to attach to an existing Java object
        /// of this sealed class.
        /// </summary>
        internal ColorUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Resolves the Java class once and caches the ids of every static color method.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ColorUtil", typeof (ColorUtil));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
