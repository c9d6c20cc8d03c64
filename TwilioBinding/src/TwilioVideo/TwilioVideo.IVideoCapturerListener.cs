using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer.Listener']"
	[global::Android.Runtime.Register("com/twilio/video/VideoCapturer$Listener", "", "TwilioVideo.IVideoCapturerListenerInvoker")]
	public partial interface IVideoCapturerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer.Listener']/method[@name='onCapturerStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCapturerStarted", "(Z)V", "GetOnCapturerStarted_ZHandler:TwilioVideo.IVideoCapturerListenerInvoker, TwilioBinding")]
		void OnCapturerStarted (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer.Listener']/method[@name='onFrameCaptured' and count(parameter)=1 and parameter[1][@type='com.twilio.video.VideoFrame']]"
		[Register ("onFrameCaptured", "(Lcom/twilio/video/VideoFrame;)V", "GetOnFrameCaptured_Lcom_twilio_video_VideoFrame_Handler:TwilioVideo.IVideoCapturerListenerInvoker, TwilioBinding")]
		void OnFrameCaptured (global::TwilioVideo.VideoFrame p0);
	}
}
