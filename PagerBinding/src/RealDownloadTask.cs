/*
 * Wraps a Java download task that holds a StashApi and a FileRepository and whose Exec takes a
 * File and a string and returns an RxJava Observable. A new Java object is created from those two
 * dependencies by the public constructor, and the internal one wraps an existing Java object. Both
 * fields can be read or replaced through properties. Each access goes through the shared _members
 * table by name and JNI signature.
 */
using System;
using Android.Runtime;
using IO.Reactivex;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/RealDownloadTask", DoNotGenerateAcw = true)]
    public sealed class RealDownloadTask : Java.Lang.Object, IDownloadTask
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/RealDownloadTask", typeof(RealDownloadTask));

        [Register("api")]
        public IStashApi Api
        {
            get
            {
                // The field descriptor names the Java StashApi type, and GetObject returns its
                // wrapper as IStashApi while taking ownership of the local reference.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("api.Lcom/pager/sdk/StashApi;", this);
                return Java.Lang.Object.GetObject<IStashApi>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter's local reference is deleted in finally, whether or not SetValue
                // succeeds.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("api.Lcom/pager/sdk/StashApi;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("fileRepository")]
        public FileRepository FileRepository
        {
            get
            {
                // Same path as the api getter, read through the FileRepository descriptor.
                JniObjectReference fieldValue = _members.InstanceFields.GetObjectValue("fileRepository.Lcom/pager/sdk/FileRepository;", this);
                return Java.Lang.Object.GetObject<FileRepository>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("fileRepository.Lcom/pager/sdk/FileRepository;", this, new JniObjectReference(nativeValue));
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

        internal RealDownloadTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/StashApi;Lcom/pager/sdk/FileRepository;)V", "")]
        public unsafe RealDownloadTask(IStashApi p0, FileRepository p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/StashApi;Lcom/pager/sdk/FileRepository;)V";

            // A wrapper already bound to a Java object does not create another.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null IStashApi becomes a null Java reference; otherwise it is cast to
            // Java.Lang.Object for its handle, so an implementation that is not a Java peer throws
            // InvalidCastException.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            // StartCreateInstance, SetHandle and FinishCreateInstance must keep this order so that
            // the wrapper owns the Java object before construction completes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Both dependencies stay reachable until construction ends, since Java saw only their
            // raw handles.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        [Register("exec", "(Ljava/io/File;Ljava/lang/String;)Lio/reactivex/Observable;", "")]
        public unsafe Observable Exec(Java.IO.File p0, string p1)
        {
            // Only the string needs a new local reference; the File's handle is borrowed, so only
            // nativeP1 is deleted and p0 is kept alive instead.
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeP1);
                // The File comes before the String, as the signature requires; the Observable's
                // local reference passes to its wrapper.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("exec.(Ljava/io/File;Ljava/lang/String;)Lio/reactivex/Observable;", this, args);
                return Java.Lang.Object.GetObject<Observable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP1);
                GC.KeepAlive(p0);
            }
        }
    }
}
