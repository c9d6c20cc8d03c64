/*
 * Binds the nested Java class VideoDecoder$DecodeInfo as a sealed managed peer whose only member
 * is its peer table.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoDecoder.DecodeInfo']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoDecoder$DecodeInfo", DoNotGenerateAcw=true)]
    public sealed partial class VideoDecoderDecodeInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// This Java name must match both the Register attribute and the entry in the
        /// calmemex/webrtc type-registration table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoDecoder$DecodeInfo", typeof (VideoDecoderDecodeInfo));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
