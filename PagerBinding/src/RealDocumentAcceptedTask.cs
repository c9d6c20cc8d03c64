/*
 * Wraps a Java task built around a DocumentRepository whose Exec takes four strings and returns an
 * RxJava Completable. The public constructor creates the Java object from the repository. The
 * internal constructor wraps a Java object that already exists. The documentRepository property
 * reads or replaces that Java field directly. Each call is resolved by name and JNI signature
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;
using IO.Reactivex;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/RealDocumentAcceptedTask", DoNotGenerateAcw = true)]
    public sealed class RealDocumentAcceptedTask : Java.Lang.Object, IDocumentAcceptedTask
    {
        /// <summary>
        /// The class path must match the Register attribute so that member lookups reach the right
        /// Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/RealDocumentAcceptedTask", typeof(RealDocumentAcceptedTask));

        [Register("documentRepository")]
        public DocumentRepository DocumentRepository
        {
            get
            {
                // GetObject takes over the field's local reference, so the getter frees nothing
                // itself.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("documentRepository.Lcom/pager/sdk/DocumentRepository;", this);
                return Java.Lang.Object.GetObject<DocumentRepository>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference lives only for SetValue and is deleted in finally, even on
                // failure.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("documentRepository.Lcom/pager/sdk/DocumentRepository;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal RealDocumentAcceptedTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/DocumentRepository;)V", "")]
        public unsafe RealDocumentAcceptedTask(DocumentRepository p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/DocumentRepository;)V";

            // A nonzero Handle means this instance is already tied to a Java object, so
            // construction stops here.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null repository is passed on as a null Java reference; a non-null one lends its
            // existing handle, which is why nothing is deleted afterwards.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // Start, SetHandle and Finish must run in this order so that the wrapper owns the new
            // Java object before construction completes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps p0 reachable until construction ends, because Java saw only its raw handle.
            GC.KeepAlive(p0);
        }

        [Register("exec", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
        public unsafe Completable Exec(string p0, string p1, string p2, string p3)
        {
            // Each of the four strings gets its own Java string local reference, and all four are
            // freed in finally even when the call throws.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            IntPtr nativeP3 = JNIEnv.NewString(p3);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                args[2] = new JniArgumentValue(nativeP2);
                args[3] = new JniArgumentValue(nativeP3);
                // The order of args must match the four String parameters of the signature; the
                // Completable's local reference passes to its wrapper.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("exec.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", this, args);
                return Java.Lang.Object.GetObject<Completable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
                JNIEnv.DeleteLocalRef(nativeP2);
                JNIEnv.DeleteLocalRef(nativeP3);
            }
        }
    }
}
