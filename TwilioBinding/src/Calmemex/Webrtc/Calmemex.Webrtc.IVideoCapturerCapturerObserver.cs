using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer.CapturerObserver']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoCapturer$CapturerObserver", "", "Calmemex.Webrtc.IVideoCapturerCapturerObserverInvoker")]
	public partial interface IVideoCapturerCapturerObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onCapturerStarted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCapturerStarted", "(Z)V", "GetOnCapturerStarted_ZHandler:Calmemex.Webrtc.IVideoCapturerCapturerObserverInvoker, TwilioBinding")]
		void OnCapturerStarted (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onCapturerStopped' and count(parameter)=0]"
		[Register ("onCapturerStopped", "()V", "GetOnCapturerStoppedHandler:Calmemex.Webrtc.IVideoCapturerCapturerObserverInvoker, TwilioBinding")]
		void OnCapturerStopped ();

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onFrameCaptured' and count(parameter)=1 and parameter[1][@type='calmemex.webrtc.VideoFrame']]"
		[Register ("onFrameCaptured", "(Ltvi/webrtc/VideoFrame;)V", "GetOnFrameCaptured_Ltvi_webrtc_VideoFrame_Handler:Calmemex.Webrtc.IVideoCapturerCapturerObserverInvoker, TwilioBinding")]
		void OnFrameCaptured (global::Calmemex.Webrtc.VideoFrame p0);
	}
}
