/*
 * Exposes a Java enum to managed code through JNI, so each static property reads one enum constant
 * from the Java class's static fields and wraps the returned reference in a managed peer. All
 * access goes through the shared _members table, keyed by the Java class path and the managed
 * type, and each property or method finds its field or method by a name-and-signature string.
 * ValueOf and Values call the enum's static lookup methods, and Key calls an instance method. The
 * three-argument constructor creates a new Java instance only when the peer has no handle yet.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Pager.Sdk
{
    /// <java-name>
    /// com/pager/sdk/PagerTeleconsultDisposition
    /// </java-name>
    [global::Android.Runtime.Register("com/pager/sdk/PagerTeleconsultDisposition", DoNotGenerateAcw=true)]
    public sealed class PagerTeleconsultDisposition : global::Java.Lang.Enum
    {

        [global::Android.Runtime.Register("CHARTING_COMPLETE")]
        public static PagerTeleconsultDisposition ChartingComplete {
            get {
                // The field ID joins the constant's Java name and its JNI type descriptor with a
                // dot; if either part does not match the Java class, the field lookup fails at run
                // time.
                const string __id = "CHARTING_COMPLETE.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                // No managed cache is kept, so every read of this property crosses JNI and queries
                // the Java static field again.
                var __ret = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference to GetObject, which takes ownership
                // of it, so it is not deleted here.
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("CHARTING_PENDING")]
        public static PagerTeleconsultDisposition ChartingPending {
            get {
                // Same pattern as ChartingComplete; only the field name differs, and the
                // descriptor after the dot must stay the enum's own type.
                const string __id = "CHARTING_PENDING.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("COMPLETING_PAPERWORK")]
        public static PagerTeleconsultDisposition CompletingPaperwork {
            get {
                const string __id = "COMPLETING_PAPERWORK.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("DELETED")]
        public static PagerTeleconsultDisposition Deleted {
            get {
                // A constant name here that is missing from the Java enum fails only when this
                // getter runs, not when the type loads.
                const string __id = "DELETED.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("EXTERNAL_ERROR")]
        public static PagerTeleconsultDisposition ExternalError {
            get {
                const string __id = "EXTERNAL_ERROR.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("MEMBER_CANCELED")]
        public static PagerTeleconsultDisposition MemberCanceled {
            get {
                // The returned wrapper stands for the Java constant itself, so comparing two reads
                // of the same property compares the same Java object.
                const string __id = "MEMBER_CANCELED.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PATIENT_RECONNECTING")]
        public static PagerTeleconsultDisposition PatientReconnecting {
            get {
                const string __id = "PATIENT_RECONNECTING.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("PATIENT_WAITING")]
        public static PagerTeleconsultDisposition PatientWaiting {
            get {
                const string __id = "PATIENT_WAITING.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("SCHEDULED")]
        public static PagerTeleconsultDisposition Scheduled {
            get {
                // Each read returns a wrapper over the one Java constant that ValueOf gives for
                // the same name.
                const string __id = "SCHEDULED.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("TELECONSULT_IN_PROGRESS")]
        public static PagerTeleconsultDisposition TeleconsultInProgress {
            get {
                const string __id = "TELECONSULT_IN_PROGRESS.Lcom/pager/sdk/PagerTeleconsultDisposition;";
            
                var __ret = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The new modifier hides the base class_ref, so code that uses this type gets the raw JNI
        /// class handle of this enum's Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes member lookups by the base binding resolve against this Java
        /// class rather than java.lang.Enum.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members and tell the base binding which
        /// Java class and managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, and transfer says whether this peer takes
        /// over that reference.
        /// </summary>
        internal PagerTeleconsultDisposition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// One member table per type, built once because it is static readonly and shared by every
        /// property and method above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerTeleconsultDisposition", typeof (PagerTeleconsultDisposition));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTeleconsultDisposition']/constructor[@name='PagerTeleconsultDisposition' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
        public unsafe PagerTeleconsultDisposition (string p0, int p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer before the body
            // runs, and returning avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become JNI local references, and the finally block releases them even
            // when construction throws.
            var native_p0 = JNIEnv.NewString (p0);
            var native_p2 = JNIEnv.NewString (p2);
            const string __id = "(Ljava/lang/String;ILjava/lang/String;)V";
            try {
                // The argument order on the stack buffer must follow the signature, which takes a
                // String, then an int, then a String.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                // SetHandle binds the new reference to this peer between the start and finish
                // steps, so the peer already owns the Java object when FinishCreateInstance
                // completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Freeing the local string references keeps the JNI local reference table from
                // filling, and a Java object that stores the strings holds its own references to
                // them.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTeleconsultDisposition']/method[@name='key' and count(parameter)=0]"
        [global::Android.Runtime.Register ("key", "()Ljava/lang/String;", "")]
        public unsafe string Key ()
        {
            const string __id = "key.()Ljava/lang/String;";
            try {
                // Null is passed as the argument list because key takes no parameters, and
                // GetString turns the returned local reference into a managed string and releases
                // it.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTeleconsultDisposition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerTeleconsultDisposition;", "")]
        public static unsafe PagerTeleconsultDisposition ValueOf (string p0)
        {
            // The name becomes a local reference that the finally block frees. For example,
            // ValueOf("SCHEDULED") returns the same constant that Scheduled reads, and a name that
            // matches no constant makes Java's valueOf throw, which reaches the caller as an
            // exception.
            var native_p0 = JNIEnv.NewString (p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerTeleconsultDisposition;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The call is static, so no instance is passed and only the argument buffer goes
                // to JNI.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<PagerTeleconsultDisposition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTeleconsultDisposition']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/pager/sdk/PagerTeleconsultDisposition;", "")]
        public static unsafe PagerTeleconsultDisposition[] Values ()
        {
            const string __id = "values.()[Lcom/pager/sdk/PagerTeleconsultDisposition;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Java's values returns a fresh array on each call, and GetArray copies its
                // elements into a managed array of peers and takes ownership of the array
                // reference.
                return (PagerTeleconsultDisposition[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PagerTeleconsultDisposition));
            } finally {
            }
        }

    }
}
