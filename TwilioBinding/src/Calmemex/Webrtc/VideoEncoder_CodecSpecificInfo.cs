/*
 * Binds an abstract Java base class and three subclasses that hold codec-specific encoder data.
 * Each class keeps its own static peer table and returns it from JniPeerMembers. A wrapper
 * therefore resolves members against its own Java class, not the base class.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.CodecSpecificInfo']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$CodecSpecificInfo", DoNotGenerateAcw=true)]
    public abstract partial class VideoEncoderCodecSpecificInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// Peer table for the abstract base. It is private, so the subclasses below cannot reach it
        /// and declare their own.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$CodecSpecificInfo", typeof (VideoEncoderCodecSpecificInfo));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.CodecSpecificInfoH264']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoH264", DoNotGenerateAcw=true)]
    public partial class VideoEncoderCodecSpecificInfoH264 : global::Calmemex.Webrtc.VideoEncoderCodecSpecificInfo
    {

        /// <summary>
        /// Names VideoEncoder$CodecSpecificInfoH264, so an H264 wrapper's JniPeerMembers points at
        /// that Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoH264", typeof (VideoEncoderCodecSpecificInfoH264));

        /// <summary>
        /// Overrides the base property, so the H264 table is used even when the object is typed as
        /// VideoEncoderCodecSpecificInfo.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.CodecSpecificInfoVP8']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP8", DoNotGenerateAcw=true)]
    public class VideoEncoderCodecSpecificInfoVP8 : global::Calmemex.Webrtc.VideoEncoderCodecSpecificInfo
    {

        /// <summary>
        /// VP8 follows the same pattern; unlike the H264 class it is not partial, so its whole
        /// declaration is here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP8", typeof (VideoEncoderCodecSpecificInfoVP8));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoEncoder.CodecSpecificInfoVP9']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP9", DoNotGenerateAcw=true)]
    public class VideoEncoderCodecSpecificInfoVP9 : global::Calmemex.Webrtc.VideoEncoderCodecSpecificInfo
    {

        /// <summary>
        /// VP9 repeats the VP8 pattern with its own Java name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP9", typeof (VideoEncoderCodecSpecificInfoVP9));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
