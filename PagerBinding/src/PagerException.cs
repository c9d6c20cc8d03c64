/*
 * Wraps a Java exception class so managed code can construct it and read back its error and its
 * error data. Each public constructor packs its arguments into a stack-allocated JNI argument
 * array, creates the Java object through the shared peer-members table and adopts the returned
 * handle. The two accessors call Java methods on that object and wrap the references they return.
 * Every lookup is keyed by a "name.signature" string, so each signature here must match the Java
 * class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/PagerException", DoNotGenerateAcw = true)]
    public sealed class PagerException : Java.Lang.Exception
    {
        /// <summary>
        /// Class-wide table of JNI class, method and field lookups for the bound Java type. Every
        /// member of this class routes its calls through it, and ThresholdClass and ThresholdType
        /// read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerException", typeof(PagerException));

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
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over
        /// releasing the reference it is given.
        /// </summary>
        internal PagerException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;)V", "")]
        public unsafe PagerException(ISDKError p0, Java.Lang.Throwable p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;)V";
            // A handle that is already set means a Java object is already bound to this managed
            // peer, so returning here keeps one wrapper from owning two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // The interface argument must be a Java.Lang.Object subclass to supply a handle. Any
            // other implementation throws InvalidCastException here, while null passes a Java
            // null.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // TransferLocalRef hands the local reference from creation to this wrapper, which
            // takes over releasing it. FinishCreateInstance comes after SetHandle with the same
            // signature and arguments, so it acts on the object already bound to this wrapper.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        [Register(".ctor", "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
        public unsafe PagerException(ISDKError p0, Java.Lang.Throwable p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a JNI local string reference that only this call needs. The
            // finally block deletes it even when construction throws, so repeated use does not
            // pile up local references.
            IntPtr nativeMessage = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(nativeMessage);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Same steps as the three-argument constructor, with the error data passed as a fourth
        /// Java reference, or a Java null when p3 is null.
        /// </summary>
        [Register(".ctor", "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;Ljava/lang/String;Lcom/pager/sdk/PagerErrorData;)V", "")]
        public unsafe PagerException(ISDKError p0, Java.Lang.Throwable p1, string p2, IPagerErrorData p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/pager/sdk/SDKError;Ljava/lang/Throwable;Ljava/lang/String;Lcom/pager/sdk/PagerErrorData;)V";
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(nativeMessage);
                args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        [Register("error", "()Lcom/pager/sdk/SDKError;", "")]
        public unsafe ISDKError Error()
        {
            // The abstract-method path dispatches virtually on the Java object. The returned local
            // reference goes to GetObject, which wraps it as ISDKError and owns its release.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("error.()Lcom/pager/sdk/SDKError;", this, null);
            return Java.Lang.Object.GetObject<ISDKError>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("pagerErrorData", "()Lcom/pager/sdk/PagerErrorData;", "")]
        public unsafe IPagerErrorData PagerErrorData()
        {
            // Same call-and-wrap pattern as Error, applied to the error-data object.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("pagerErrorData.()Lcom/pager/sdk/PagerErrorData;", this, null);
            return Java.Lang.Object.GetObject<IPagerErrorData>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
