using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoDecoderFactory']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoDecoderFactory", "", "Calmemex.Webrtc.IVideoDecoderFactoryInvoker")]
	public partial interface IVideoDecoderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoDecoderFactory']/method[@name='createDecoder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createDecoder", "(Ljava/lang/String;)Ltvi/webrtc/VideoDecoder;", "GetCreateDecoder_Ljava_lang_String_Handler:Calmemex.Webrtc.IVideoDecoderFactoryInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.IVideoDecoder CreateDecoder (string p0);
	}
}
