/*
 * Binds the Java enum VideoFrame$TextureBuffer$Type, nested two levels deep, as a flat
 * Java.Lang.Enum subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='VideoFrame.TextureBuffer.Type']"
    [global::Android.Runtime.Register ("calmemex/webrtc/VideoFrame$TextureBuffer$Type", DoNotGenerateAcw=true)]
    public sealed partial class TextureBufferType : global::Java.Lang.Enum
    {


        /// <summary>
        /// The Java name has one $ per nesting level and must match the Register attribute above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/VideoFrame$TextureBuffer$Type", typeof (TextureBufferType));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Internal handle constructor used when a Java enum reference is wrapped; transfer sets
        /// ownership of that reference.
        /// </summary>
        internal TextureBufferType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
