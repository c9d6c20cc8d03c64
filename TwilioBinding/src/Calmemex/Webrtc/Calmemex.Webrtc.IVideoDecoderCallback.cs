using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoDecoder.Callback']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoDecoder$Callback", "", "Calmemex.Webrtc.IVideoDecoderCallbackInvoker")]
	public partial interface IVideoDecoderCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoDecoder.Callback']/method[@name='onDecodedFrame' and count(parameter)=3 and parameter[1][@type='calmemex.webrtc.VideoFrame'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("onDecodedFrame", "(Ltvi/webrtc/VideoFrame;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetOnDecodedFrame_Ltvi_webrtc_VideoFrame_Ljava_lang_Integer_Ljava_lang_Integer_Handler:Calmemex.Webrtc.IVideoDecoderCallbackInvoker, TwilioBinding")]
		void OnDecodedFrame (global::Calmemex.Webrtc.VideoFrame p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2);
	}
}
