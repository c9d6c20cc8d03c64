// Stand-in for Java.Lang.Throwable, the managed peer of a java.lang.Throwable: a .NET exception holding the
// JNI handle of its Java instance, as Java.Lang.Object does.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        IntPtr handle;

        public Throwable()
            : this((string) null)
        {
        }

        public Throwable(string message)
            : base(message)
        {
            SetHandle(JniHandles.NewObject(JNIEnv.GetJniName(GetType())), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(string message, Throwable cause)
            : base(message, cause)
        {
            SetHandle(JniHandles.NewObject(JNIEnv.GetJniName(GetType())), JniHandleOwnership.TransferLocalRef);
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Throwable);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                JniHandles.Detach(this, handle);
            handle = JniHandles.Attach(this, value, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            if (handle != IntPtr.Zero)
                JniHandles.Detach(this, handle);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
