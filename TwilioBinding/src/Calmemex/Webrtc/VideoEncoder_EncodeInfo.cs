using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.EncodeInfo']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$EncodeInfo", DoNotGenerateAcw=true)]
    public sealed partial class VideoEncoderEncodeInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// This Java name also appears in the calmemex/webrtc type-registration table, and the two must
        /// stay identical.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$EncodeInfo", typeof (VideoEncoderEncodeInfo));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
