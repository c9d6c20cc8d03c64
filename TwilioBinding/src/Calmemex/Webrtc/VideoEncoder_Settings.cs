/*
 * Binds VideoEncoder$Settings as a sealed managed peer whose only member is its peer table.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.Settings']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$Settings", DoNotGenerateAcw=true)]
    public sealed partial class VideoEncoderSettings : global::Java.Lang.Object
    {

        /// <summary>
        /// Same Java name as the Register attribute, and the same string appears in the
        /// calmemex/webrtc registration table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$Settings", typeof (VideoEncoderSettings));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
