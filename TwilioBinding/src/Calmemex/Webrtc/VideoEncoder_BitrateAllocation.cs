/*
 * Binds the nested Java class VideoEncoder$BitrateAllocation as a sealed managed peer with only a
 * peer table.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.BitrateAllocation']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$BitrateAllocation", DoNotGenerateAcw=true)]
    public sealed partial class VideoEncoderBitrateAllocation : global::Java.Lang.Object
    {

        /// <summary>
        /// The string has to match the Register attribute and the registration table exactly,
        /// including the $ before the nested name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$BitrateAllocation", typeof (VideoEncoderBitrateAllocation));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
