/*
 * Binds a small Java value type carrying three strings, which are read back through Intent, Notes
 * and Type. Instances come from three sources: the three-string constructor, the static Create
 * factories, or the runtime wrapping an object that Java returned. Every string crosses JNI as a
 * temporary local reference. Each one created here is deleted in a finally block once the call
 * returns.
 */
using System;
using System.Text;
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
    /// Sealed because the Java class is bound without override callbacks, so C# subclasses could
    /// not change its behaviour.
    /// </summary>
    [global::Android.Runtime.Register("com/pager/sdk/ContextResponse", DoNotGenerateAcw = true)]
    public sealed class ContextResponse : global::Java.Lang.Object
    {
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
        /// Internal, so outside code can only wrap existing Java objects through the runtime, not
        /// through this constructor directly.
        /// </summary>
        internal ContextResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        [Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe ContextResponse(string p0, string p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime has already attached a Java instance, constructing another one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            // All three Java strings are created before the try block; the finally block deletes
            // them after the constructor call has copied what it needs.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                // The three arguments are passed positionally as p0, p1, p2, matching the three
                // String parameters in the signature.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }

        }

        /// <summary>
        /// Takes no arguments; the Java static method decides the field values of the object it
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register("create", "()Lcom/pager/sdk/ContextResponse;", "")]
        public static unsafe global::Com.Pager.Sdk.ContextResponse Create()
        {
            // The second argument is null because the signature has no parameters;
            // TransferLocalRef frees the returned reference once it is wrapped.
            return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ContextResponse>(_members.StaticMethods.InvokeObjectMethod("create.()Lcom/pager/sdk/ContextResponse;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("create", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ContextResponse;", "")]
        public static unsafe global::Com.Pager.Sdk.ContextResponse Create(string p0, string p1, string p2)
        {
            // Strings are converted to Java strings up front and released in the finally block
            // even if the static call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ContextResponse;", __args);
                // The wrapped result is returned inside the try block, so the finally block still
                // deletes the argument references afterwards.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ContextResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        [global::Android.Runtime.Register("intent", "()Ljava/lang/String;", "")]
        public unsafe string Intent()
        {
            // Each call crosses JNI and builds a fresh .NET string; GetString with
            // TransferLocalRef releases the Java string reference after copying it.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("intent.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("notes", "()Ljava/lang/String;", "")]
        public unsafe string Notes()
        {
            // Same marshalling as Intent, reading a different Java accessor.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("notes.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("type", "()Ljava/lang/String;", "")]
        public unsafe string Type()
        {
            // Type is a separate method with no parameters and does not replace object.GetType().
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the class reference and the method IDs resolved from the signature strings used in
        /// this type.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/ContextResponse", typeof(ContextResponse));
    }
}
