using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoSink']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoSink", "", "Calmemex.Webrtc.IVideoSinkInvoker")]
	public partial interface IVideoSink : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoSink']/method[@name='onFrame' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.VideoFrame']]"
		[Register ("onFrame", "(Ltvi/webrtc/VideoFrame;)V", "GetOnFrame_Ltvi_webrtc_VideoFrame_Handler:Calmemex.Webrtc.IVideoSinkInvoker, TwilioBinding")]
		void OnFrame (global::Calmemex.Webrtc.VideoFrame p0);
	}
}
