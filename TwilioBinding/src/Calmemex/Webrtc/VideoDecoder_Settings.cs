/*
 * Binds VideoDecoder$Settings as a sealed managed peer that carries only its peer table.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoDecoder.Settings']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoDecoder$Settings", DoNotGenerateAcw=true)]
    public sealed partial class VideoDecoderSettings : global::Java.Lang.Object
    {

        /// <summary>
        /// Must name the same Java class as the Register attribute above and the matching
        /// calmemex/webrtc registration entry.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoDecoder$Settings", typeof (VideoDecoderSettings));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
