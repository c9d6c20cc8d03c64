/*
 * Wraps a Java task class whose one field holds a PagerUser and whose Exec call returns an RxJava
 * Observable. The field accessors and Exec reach Java through the shared _members table by name
 * and JNI signature. Only the internal constructor appears here, so a wrapper is made around a
 * Java object that already exists.
 */
using System;
using Android.Runtime;
using IO.Reactivex;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/RealGetHistoryTask", DoNotGenerateAcw = true)]
    public sealed class RealGetHistoryTask : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/RealGetHistoryTask", typeof(RealGetHistoryTask));

        [Register("pagerUser")]
        public PagerUser PagerUser
        {
            get
            {
                // Reads the pagerUser field by name and descriptor; GetObject takes over the local
                // reference.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("pagerUser.Lcom/pager/sdk/PagerUser;", this);
                return Java.Lang.Object.GetObject<PagerUser>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The temporary local reference is deleted in finally, even when SetValue throws.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("pagerUser.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference(nativeValue));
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

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
        /// </summary>
        internal RealGetHistoryTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("exec", "()Lio/reactivex/Observable;", "")]
        public unsafe Observable Exec()
        {
            // No arguments means null args and no local references to free; the Observable's local
            // reference passes to its wrapper.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("exec.()Lio/reactivex/Observable;", this, null);
            return Java.Lang.Object.GetObject<Observable>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
