using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoRenderer']"
	[global::Android.Runtime.Register("com/twilio/video/VideoRenderer", "", "TwilioVideo.IVideoRendererInvoker")]
	public partial interface IVideoRenderer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoRenderer']/method[@name='renderFrame' and count(parameter)=1 and parameter[1][@type='com.twilio.video.I420Frame']]"
		[Register ("renderFrame", "(Lcom/twilio/video/I420Frame;)V", "GetRenderFrame_Lcom_twilio_video_I420Frame_Handler:TwilioVideo.IVideoRendererInvoker, TwilioBinding")]
		void RenderFrame (global::TwilioVideo.I420Frame p0);
	}
}
