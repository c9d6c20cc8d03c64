using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoRenderer.Listener']"
	[global::Android.Runtime.Register("com/twilio/video/VideoRenderer$Listener", "", "TwilioVideo.IVideoRendererListenerInvoker")]
	public partial interface IVideoRendererListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoRenderer.Listener']/method[@name='onFirstFrame' and count(parameter)=0]"
		[Register ("onFirstFrame", "()V", "GetOnFirstFrameHandler:TwilioVideo.IVideoRendererListenerInvoker, TwilioBinding")]
		void OnFirstFrame ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoRenderer.Listener']/method[@name='onFrameDimensionsChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFrameDimensionsChanged", "(III)V", "GetOnFrameDimensionsChanged_IIIHandler:TwilioVideo.IVideoRendererListenerInvoker, TwilioBinding")]
		void OnFrameDimensionsChanged (int p0, int p1, int p2);
	}
}
