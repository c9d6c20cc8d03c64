using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder.Callback']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoEncoder$Callback", "", "Calmemex.Webrtc.IVideoEncoderCallbackInvoker")]
	public partial interface IVideoEncoderCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder.Callback']/method[@name='onEncodedFrame' and count(parameter)=2 and parameter[1][@type='calmemex.webrtc.EncodedImage'] and parameter[2][@type='calmemex.webrtc.VideoEncoder.CodecSpecificInfo']]"
		[Register ("onEncodedFrame", "(Ltvi/webrtc/EncodedImage;Ltvi/webrtc/VideoEncoder$CodecSpecificInfo;)V", "GetOnEncodedFrame_Ltvi_webrtc_EncodedImage_Ltvi_webrtc_VideoEncoder_CodecSpecificInfo_Handler:Calmemex.Webrtc.IVideoEncoderCallbackInvoker, TwilioBinding")]
		void OnEncodedFrame (global::Calmemex.Webrtc.EncodedImage p0, global::Calmemex.Webrtc.VideoEncoderCodecSpecificInfo p1);
	}
}
