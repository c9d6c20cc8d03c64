/*
 * Wraps the Java class com/pager/sdk/AuthenticationResponse, which is constructed from a
 * MeResponse and returns it through MeResponse(). The constructor passes the argument's existing
 * Java handle instead of creating a new reference, so it only has to keep that argument alive for
 * the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Pager.Sdk
{
    [global::Android.Runtime.Register("com/pager/sdk/AuthenticationResponse", DoNotGenerateAcw = true)]
    public sealed class AuthenticationResponse : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pager/sdk/AuthenticationResponse", typeof(AuthenticationResponse));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal AuthenticationResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/pager/sdk/MeResponse;)V", "")]
        public unsafe AuthenticationResponse(global::Com.Pager.Sdk.MeResponse p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null MeResponse goes to Java as a null reference. Otherwise the wrapper's own
            // handle is used, so there is no local reference to delete afterwards.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/pager/sdk/MeResponse;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/pager/sdk/MeResponse;)V", this, __args);
            // Stops the MeResponse wrapper, and so its handle, from being collected while the Java
            // constructor may still be using it.
            GC.KeepAlive(p0);
        }

        [global::Android.Runtime.Register("meResponse", "()Lcom/pager/sdk/MeResponse;", "")]
        public unsafe global::Com.Pager.Sdk.MeResponse MeResponse()
        {
            const string __id = "meResponse.()Lcom/pager/sdk/MeResponse;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // Yields null when Java returns null. Otherwise it wraps the Java MeResponse and takes
            // ownership of the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MeResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
