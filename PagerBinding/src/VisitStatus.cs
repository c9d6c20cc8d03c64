/*
 * Exposes the Java enum com/pager/sdk/VisitStatus to managed code: its constants as static
 * properties, the static lookups from, valueOf and values, and the instance method statusLevel.
 * Nothing is cached on the managed side, so each constant property and each lookup calls into Java
 * again and wraps the returned reference as a VisitStatus. All of it goes through the _members
 * table declared at the bottom. That table resolves members by the name-and-signature strings
 * written in the code, so those strings must match the Java class exactly.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;
using System.Linq;

namespace Com.Pager.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']"
    [global::Android.Runtime.Register("com/pager/sdk/VisitStatus", DoNotGenerateAcw = true)]
    public sealed class VisitStatus : global::Java.Lang.Enum
    {

        /// <summary>
        /// The runtime uses this constructor to wrap a Java VisitStatus that already exists, such
        /// as the results of the static properties and lookups below; transfer tells whether this
        /// wrapper takes over the reference.
        /// </summary>
        internal VisitStatus(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/constructor[@name='VisitStatus' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register (".ctor", "(III)V", "")]
        public unsafe VisitStatus (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Builds a new Java VisitStatus by calling the Java constructor that takes three ints,
            // in the order p0, p1, p2.
            const string __id = "(III)V";

            // Skips creation when a Java object is already attached, so one wrapper never ends up
            // with a second Java instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The three ints go into a stack buffer that lives only for this call; the same buffer
            // is given to both the start and finish steps so the Java constructor receives these
            // values.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
            // Attaching the handle before FinishCreateInstance lets the constructor run on the
            // Java object this wrapper now owns.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("from", "(I)Lcom/pager/sdk/VisitStatus;", "")]
        public static unsafe global::Com.Pager.Sdk.VisitStatus From (int p0)
        {
            // Passes p0 to the Java static method from and wraps the result; a null result from
            // Java comes back as null rather than an exception.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            global::Com.Pager.Sdk.VisitStatus __result;
            __result = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus>(_members.StaticMethods.InvokeObjectMethod ("from.(I)Lcom/pager/sdk/VisitStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            return __result;
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/method[@name='statusLevel' and count(parameter)=0]"
        [Register ("statusLevel", "()I", "")]
        public unsafe int StatusLevel ()
        {
            const string __id = "statusLevel.()I";
            
            // Dispatches on the Java object, so the result is whatever statusLevel returns for
            // this particular constant.
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            return __rm;
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/VisitStatus;", "")]
        public static unsafe global::Com.Pager.Sdk.VisitStatus ValueOf (string p0)
        {
            // Creates a Java string from p0 as a local reference, and the finally block deletes it
            // on every path. A name with no matching constant makes the Java valueOf throw, and
            // that exception reaches the caller after the reference is freed.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                global::Com.Pager.Sdk.VisitStatus __result;
                __result = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus>(_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/VisitStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/pager/sdk/VisitStatus;", "")]
        public static unsafe global::Com.Pager.Sdk.VisitStatus[] Values ()
        {
            const string __id = "values.()[Lcom/pager/sdk/VisitStatus;";
            
            // The null argument buffer matches the empty parameter list of values.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Converts the returned Java array into a managed VisitStatus array and takes
            // ownership of its local reference, so no separate delete is needed.
            return (global::Com.Pager.Sdk.VisitStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.VisitStatus));
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusAccepted']"
        [Register ("StatusAccepted")]
        public static global::Com.Pager.Sdk.VisitStatus StatusAccepted {
            get {
                // Each read of a constant fetches the Java static field again and wraps it; code
                // that reads one often can keep the result in a local. The same pattern holds for
                // every constant below.
                const string __id = "StatusAccepted.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
                // so the reference is not leaked.
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusCanceledByDoctor']"
        [Register ("StatusCanceledByDoctor")]
        public static global::Com.Pager.Sdk.VisitStatus StatusCanceledByDoctor {
            get {
                // Each __id pairs the Java field name with its type descriptor; a mismatch shows
                // up only at run time, when the field lookup fails.
                const string __id = "StatusCanceledByDoctor.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusCanceledByPatient']"
        [Register ("StatusCanceledByPatient")]
        public static global::Com.Pager.Sdk.VisitStatus StatusCanceledByPatient {
            get {
                const string __id = "StatusCanceledByPatient.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusCompleted']"
        [Register ("StatusCompleted")]
        public static global::Com.Pager.Sdk.VisitStatus StatusCompleted {
            get {
                const string __id = "StatusCompleted.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusDeclined']"
        [Register ("StatusDeclined")]
        public static global::Com.Pager.Sdk.VisitStatus StatusDeclined {
            get {
                const string __id = "StatusDeclined.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusExpired']"
        [Register ("StatusExpired")]
        public static global::Com.Pager.Sdk.VisitStatus StatusExpired {
            get {
                const string __id = "StatusExpired.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusInProgress']"
        [Register ("StatusInProgress")]
        public static global::Com.Pager.Sdk.VisitStatus StatusInProgress {
            get {
                const string __id = "StatusInProgress.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusOnTheWay']"
        [Register ("StatusOnTheWay")]
        public static global::Com.Pager.Sdk.VisitStatus StatusOnTheWay {
            get {
                const string __id = "StatusOnTheWay.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusRequested']"
        [Register ("StatusRequested")]
        public static global::Com.Pager.Sdk.VisitStatus StatusRequested {
            get {
                const string __id = "StatusRequested.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='StatusScheduled']"
        [Register ("StatusScheduled")]
        public static global::Com.Pager.Sdk.VisitStatus StatusScheduled {
            get {
                const string __id = "StatusScheduled.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='VisitStatus']/field[@name='none']"
        [Register ("none")]
        public static global::Com.Pager.Sdk.VisitStatus None {
            get {
                // The Java field is spelled none in lower case, unlike the other constants; the
                // managed name None differs, but __id must keep the Java spelling.
                const string __id = "none.Lcom/pager/sdk/VisitStatus;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VisitStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Declared with new to hide the inherited class_ref, so it gives the VisitStatus Java
        /// class instead of the base enum class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this binding's own member table instead of the one for
        /// Java.Lang.Enum.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class handle and the managed type below tell the base class which binding type
        /// these calls belong to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only static field in the class, so it is initialized before any property or method
        /// above uses it, even though it is declared last; the class name must match the one in the
        /// Register attribute.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/VisitStatus", typeof (VisitStatus));
    }
}
