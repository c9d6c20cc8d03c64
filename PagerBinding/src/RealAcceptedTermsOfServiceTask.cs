/*
 * Wraps a Java class as a managed peer so C# code can construct it, read and write its
 * tosRepository field, and call its exec method through JNI. All member access goes through the
 * shared _members table, keyed by the Java class name. Each call passes its arguments in a
 * stackalloc buffer, and each returned local reference is turned into a managed object that takes
 * ownership of it.
 */
using System;
using Com.Pager.Sdk;
using IO.Reactivex;
using Java.Interop;
using Android.Runtime;

namespace Com.Pager.Sdk
{
    [Register ("com/pager/sdk/RealAcceptedTermsOfServiceTask", DoNotGenerateAcw = true)]
    public sealed class RealAcceptedTermsOfServiceTask : Java.Lang.Object, IAcceptedTermsOfServiceTask
    {
        /// <summary>
        /// Resolves fields, methods and the Java class by JNI name and signature; every member
        /// below goes through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealAcceptedTermsOfServiceTask", typeof (RealAcceptedTermsOfServiceTask));

        [Register ("tosRepository")]
        public TermsOfServiceRepository TosRepository {
            get {
                const string __id = "tosRepository.Lcom/pager/sdk/TermsOfServiceRepository;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef hands the local reference from the field read to the returned
                // wrapper, so the reference is not leaked.
                return global::Java.Lang.Object.GetObject<TermsOfServiceRepository> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "tosRepository.Lcom/pager/sdk/TermsOfServiceRepository;";
                // Creates a temporary local reference for the new value; the finally block deletes
                // it even if SetValue throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a managed wrapper is needed for an existing Java object handle.
        /// </summary>
        internal RealAcceptedTermsOfServiceTask (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/pager/sdk/TermsOfServiceRepository;)V", "")]
        public unsafe RealAcceptedTermsOfServiceTask (TermsOfServiceRepository p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java instance already exists, so a second one must not be
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null repository is passed to Java as a null reference (IntPtr.Zero).
            __args[0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
            // Creation is split in two: the start call allocates the Java object, SetHandle binds
            // it to this wrapper, and the finish call then runs the Java constructor with the same
            // arguments.
            var __ctorResult = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/TermsOfServiceRepository;)V", GetType (), __args);
            SetHandle (__ctorResult.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/TermsOfServiceRepository;)V", this, __args);
            // Keeps p0 reachable until the Java constructor has used its handle.
            GC.KeepAlive (p0);
        }
        
        [Register ("exec", "(Z)Lio/reactivex/Observable;", "")]
        public unsafe IO.Reactivex.Observable Exec (bool p0)
        {
            const string __id = "exec.(Z)Lio/reactivex/Observable;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Invokes exec with the boolean argument, then wraps the returned Observable, taking
            // over its local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
