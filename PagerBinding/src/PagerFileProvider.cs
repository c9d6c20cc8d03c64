/*
 * Binds a Java file-provider class derived from the support library's FileProvider so it can be
 * created and subclassed from managed code. The parameterless constructor creates the Java object
 * unless one is already bound, and the static peer-members table supplies the Java class for every
 * call.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Pager.Sdk;
using Java.Interop;
using Java.IO;


namespace Com.Pager.Sdk
{
    [Register("com/pager/sdk/PagerFileProvider", DoNotGenerateAcw = true)]
    public class PagerFileProvider : Android.Support.V4.Content.FileProvider
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/PagerFileProvider", typeof(PagerFileProvider));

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
        /// Protected rather than internal because the class is not sealed, so managed subclasses
        /// can chain to it when an existing Java reference is wrapped.
        /// </summary>
        protected PagerFileProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PagerFileProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that creation follows the actual runtime type, which may be a
            // managed subclass rather than this class.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
