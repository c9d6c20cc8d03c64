/*
 * Wraps a Java task built around a DocumentRepository whose Exec takes two strings and returns an
 * RxJava Observable. A new Java object is created from a repository by the public constructor,
 * while the internal one wraps an existing Java object. The documentRepository property reads or
 * replaces that Java field. Each call reaches Java through the shared _members table by name and
 * signature.
 */
using System;
using Android.Runtime;
using Com.Pager.Sdk;
using IO.Reactivex;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/RealDocumentTask", DoNotGenerateAcw = true)]
    public sealed class RealDocumentTask : Java.Lang.Object, IDocumentTask
    {
        /// <summary>
        /// The class path must match the Register attribute for the lookups to resolve.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/RealDocumentTask", typeof(RealDocumentTask));

        [Register("documentRepository")]
        public DocumentRepository DocumentRepository
        {
            get
            {
                // GetObject takes ownership of the returned local reference.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("documentRepository.Lcom/pager/sdk/DocumentRepository;", this);
                return Java.Lang.Object.GetObject<DocumentRepository>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The temporary local reference is deleted in finally, so a failing SetValue does
                // not leave it behind.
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

        internal RealDocumentTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/DocumentRepository;)V", "")]
        public unsafe RealDocumentTask(DocumentRepository p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/DocumentRepository;)V";

            // A wrapper that already has a Java object skips creating another.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null repository becomes a null Java reference; a non-null one lends its handle, so
            // nothing is deleted for it.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // This call, SetHandle and FinishCreateInstance must stay in this order so that the
            // wrapper is bound before construction completes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(p0);
        }

        [Register("exec", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", "")]
        public unsafe Observable Exec(string p0, string p1)
        {
            // Both strings become local references that are freed in finally, even when the call
            // throws.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(nativeP1);
                // args follow the order of the two String parameters of the signature; the
                // Observable's local reference passes to its wrapper.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("exec.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Observable;", this, args);
                return Java.Lang.Object.GetObject<Observable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
                JNIEnv.DeleteLocalRef(nativeP1);
            }
        }
    }
}
