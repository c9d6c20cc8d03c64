/*
 * Binds an abstract Java tracking class so that managed code can both call it and subclass it. A
 * Java call to either log overload enters through a static n_Log_ callback, which turns the raw
 * handles into managed objects and dispatches to the abstract Log that a managed subclass
 * overrides. The Register attributes on Log name the Get…Handler methods that supply these
 * callbacks. PagerTrackEngineInvoker wraps Java instances that have no managed subclass and
 * forwards Log back to Java through JNI. In both directions the HashMap argument is converted to
 * or from a dictionary keyed by string.
 */
using System;
using Java.Interop;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;

namespace Com.Pager.Sdk
{
    /// <java-name>
    /// com/pager/sdk/PagerTrackEngine
    /// </java-name>
    [global::Android.Runtime.Register("com/pager/sdk/PagerTrackEngine", DoNotGenerateAcw=true)]
    public abstract class PagerTrackEngine : global::Java.Lang.Object
    {

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and being protected lets the invoker and managed
        /// subclasses reach it.
        /// </summary>
        protected PagerTrackEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// A single shared member table, used by the constructor and class lookups for this Java
        /// class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerTrackEngine", typeof (PagerTrackEngine));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEngine']/constructor[@name='PagerTrackEngine' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe PagerTrackEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this peer, so a second Java
            // instance is not created.
            if (Handle != IntPtr.Zero)
                return;
    
            const string __id = "()V";
            try {
    
                // GetType passes the actual managed subclass, so creation is resolved for that
                // type rather than for the abstract base.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Caches the delegate for the event overload, which is created on the first request and
        /// reused afterward.
        /// </summary>
        static Delegate cb_log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the event Log names this method, and the runtime calls it to
        /// get the native callback when it binds the Java method.
        /// </summary>
        static Delegate GetLog_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions pass
            // through the runtime's handler instead of crossing into Java unhandled.
            if (cb_log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_ == null)
                cb_log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_);
            return cb_log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_;
        }

        static void n_Log_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used for every argument because these references belong to the Java
            // caller's frame, so the callback must not delete them.
            global::Com.Pager.Sdk.PagerTrackEngine __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PagerTrackEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gives the Java HashMap to the managed override as an IDictionary of string keys to
            // Java objects.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch reaches the managed subclass's override of the event overload.
            __this.Log (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_;
#pragma warning disable 0169
        /// <summary>
        /// Follows the same lazy pattern but keeps its own field, so each overload has a distinct
        /// callback that matches its JNI signature.
        /// </summary>
        static Delegate GetLog_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_Handler ()
        {
            if (cb_log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_ == null)
                cb_log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_);
            return cb_log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_;
        }

        static void n_Log_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Pager.Sdk.PagerTrackEngine __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Pager.Sdk.PagerTrackPage p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            // Only the static type of p0 differs from the event callback, and that type selects
            // the page overload of Log.
            __this.Log (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEngine']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerTrackEvent'] and parameter[2][@type='java.util.HashMap']]"
        [global::Android.Runtime.Register ("log", "(Lcom/pager/sdk/PagerTrackEvent;Ljava/util/HashMap;)V", "GetLog_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_Handler")]
        public abstract void Log (global::Com.Pager.Sdk.PagerTrackEvent p0, IDictionary<string, global::Java.Lang.Object> p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEngine']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerTrackPage'] and parameter[2][@type='java.util.HashMap']]"
        [global::Android.Runtime.Register ("log", "(Lcom/pager/sdk/PagerTrackPage;Ljava/util/HashMap;)V", "GetLog_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_Handler")]
        public abstract void Log (global::Com.Pager.Sdk.PagerTrackPage p0, IDictionary<string, global::Java.Lang.Object> p1);
    }

    /// <summary>
    /// The invoker is registered under the same Java class name and only wraps existing Java
    /// objects of this abstract type when no managed subclass exists for them.
    /// </summary>
    [global::Android.Runtime.Register ("com/pager/sdk/PagerTrackEngine", DoNotGenerateAcw=true)]
    internal class PagerTrackEngineInvoker : PagerTrackEngine {

        public PagerTrackEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// The new modifier hides the base table, so lookups made through the invoker report the
        /// invoker as the managed peer type.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/PagerTrackEngine", typeof (PagerTrackEngineInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEngine']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerTrackEvent'] and parameter[2][@type='java.util.HashMap']]"
        [global::Android.Runtime.Register ("log", "(Lcom/pager/sdk/PagerTrackEvent;Ljava/util/HashMap;)V", "GetLog_Lcom_pager_sdk_PagerTrackEvent_Ljava_util_HashMap_Handler")]
        public override unsafe void Log (global::Com.Pager.Sdk.PagerTrackEvent p0, IDictionary<string, global::Java.Lang.Object> p1)
        {
            const string __id = "log.(Lcom/pager/sdk/PagerTrackEvent;Ljava/util/HashMap;)V";
            // ToLocalJniHandle builds a Java map local reference from p1, and the finally block
            // deletes it after the call.
            var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null p0 is passed as a null Java reference instead of dereferencing Handle.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // InvokeAbstractVoidMethod makes a virtual call, so the Java object's own log
                // implementation runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Only raw handles went to Java, so KeepAlive stops p0 and p1 from being collected
                // before the call returns.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEngine']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PagerTrackPage'] and parameter[2][@type='java.util.HashMap']]"
        [global::Android.Runtime.Register ("log", "(Lcom/pager/sdk/PagerTrackPage;Ljava/util/HashMap;)V", "GetLog_Lcom_pager_sdk_PagerTrackPage_Ljava_util_HashMap_Handler")]
        public override unsafe void Log (global::Com.Pager.Sdk.PagerTrackPage p0, IDictionary<string, global::Java.Lang.Object> p1)
        {
            const string __id = "log.(Lcom/pager/sdk/PagerTrackPage;Ljava/util/HashMap;)V";
            // Uses the same map conversion and cleanup as the event overload, with a page object
            // as the first argument.
            var native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

    }
}
