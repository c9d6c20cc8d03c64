/*
 * Binds VideoEncoder$ScalingSettings as a managed peer. Unlike the sealed bindings, it can be
 * subclassed.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.ScalingSettings']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$ScalingSettings", DoNotGenerateAcw=true)]
    public partial class VideoEncoderScalingSettings : global::Java.Lang.Object
    {

        /// <summary>
        /// The Java name must stay identical to the Register attribute and the registration-table
        /// entry.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$ScalingSettings", typeof (VideoEncoderScalingSettings));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
