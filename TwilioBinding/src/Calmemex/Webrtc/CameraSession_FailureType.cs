/*
 * Binds a nested Java enum as a Java.Lang.Enum subclass; this declaration holds only a peer table
 * and a handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='CameraSession.FailureType']"
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraSession$FailureType", DoNotGenerateAcw=true)]
    public sealed partial class CameraSessionFailureType : global::Java.Lang.Enum
    {


        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/CameraSession$FailureType", typeof (CameraSessionFailureType));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Internal, so only binding code wraps Java enum references in this type; transfer decides
        /// who owns the JNI reference.
        /// </summary>
        internal CameraSessionFailureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
