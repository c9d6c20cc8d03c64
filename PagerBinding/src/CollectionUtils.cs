/*
 * Gives C# access to a Java class's static collection checks. Each method turns its .NET
 * collection or dictionary argument into a local JNI reference of a java.util type, calls the
 * matching static Java method by name and signature, and returns that method's boolean. The local
 * reference is deleted in a finally block, so it is released even when the Java call throws. Apart
 * from the shared _members lookup, no state is kept.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {


    // Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionUtils']"
    [global::Android.Runtime.Register ("com/pager/sdk/CollectionUtils", DoNotGenerateAcw=true)]
    public sealed class CollectionUtils : global::Java.Lang.Object {
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionUtils']/constructor[@name='CollectionUtils' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CollectionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionUtils']/method[@name='empty' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
        [Register ("empty", "(Ljava/util/Collection;)Z", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
        public static unsafe bool Empty (System.Collections.ICollection? p0)
        {
            // Selects the Collection overload of the Java empty method. The Map overload below
            // shares the Java name and differs only in its signature.
            const string __id = "empty.(Ljava/util/Collection;)Z";

            // Converts p0 into a java.util.Collection local reference, which this method owns and
            // must free.
            IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Calls the static Java method with no instance and returns its result unchanged.
                bool __ret = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __ret;
            } finally {
                // Releases the reference after the call whether it succeeded or threw, and
                // KeepAlive holds p0 until then.
                JNIEnv.DeleteLocalRef (native_p0);
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionUtils']/method[@name='empty' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("empty", "(Ljava/util/Map;)Z", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
        public static unsafe bool Empty (System.Collections.IDictionary? p0)
        {
            // A Hashtable implements IDictionary, which extends ICollection, so C# overload
            // resolution picks this Map overload for it rather than the Collection one.
            const string __id = "empty.(Ljava/util/Map;)Z";

            // JavaDictionary does the conversion here, to a java.util.Map local reference.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                bool __ret = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionUtils']/method[@name='isNotEmpty' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
        [Register ("isNotEmpty", "(Ljava/util/Collection;)Z", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
        public static unsafe bool IsNotEmpty (System.Collections.ICollection? p0)
        {
            // Uses the same Collection conversion and cleanup as Empty, with a different Java
            // method name.
            const string __id = "isNotEmpty.(Ljava/util/Collection;)Z";

            IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                bool __ret = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                global::System.GC.KeepAlive (p0);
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
        /// This internal wrapping constructor lets the runtime attach to an existing Java object.
        /// The class is sealed, so no C# type extends it.
        /// </summary>
        internal CollectionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Resolves the Java class once and caches the ids of the static methods for all the calls
        /// above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CollectionUtils", typeof (CollectionUtils));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
