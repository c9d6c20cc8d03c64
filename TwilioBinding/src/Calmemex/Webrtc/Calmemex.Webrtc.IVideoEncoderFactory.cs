using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoderFactory']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoEncoderFactory", "", "Calmemex.Webrtc.IVideoEncoderFactoryInvoker")]
	public partial interface IVideoEncoderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoderFactory']/method[@name='createEncoder' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.VideoCodecInfo']]"
		[Register ("createEncoder", "(Ltvi/webrtc/VideoCodecInfo;)Ltvi/webrtc/VideoEncoder;", "GetCreateEncoder_Ltvi_webrtc_VideoCodecInfo_Handler:Calmemex.Webrtc.IVideoEncoderFactoryInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.IVideoEncoder CreateEncoder (global::Calmemex.Webrtc.VideoCodecInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoderFactory']/method[@name='getSupportedCodecs' and count(parameter)=0]"
		[Register ("getSupportedCodecs", "()[Ltvi/webrtc/VideoCodecInfo;", "GetGetSupportedCodecsHandler:Calmemex.Webrtc.IVideoEncoderFactoryInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecInfo[] GetSupportedCodecs ();
	}
}
