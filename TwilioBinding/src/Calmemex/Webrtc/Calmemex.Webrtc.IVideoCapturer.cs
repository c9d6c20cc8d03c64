using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoCapturer", "", "Calmemex.Webrtc.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='isScreencast' and count(parameter)=0]"
		bool IsScreencast {
			// This interface shares its C# name with TwilioVideo.IVideoCapturer but registers the
			// Java type calmemex/webrtc/VideoCapturer, so only the namespace tells them apart in code.
			// It also declares its own Dispose, bound to Java dispose. A single public Dispose in
			// an implementing class satisfies both that member and IDisposable.Dispose. The getter
			// maps isScreencast with signature ()Z, a Java boolean.
			[Register ("isScreencast", "()Z", "GetIsScreencastHandler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='changeCaptureFormat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("changeCaptureFormat", "(III)V", "GetChangeCaptureFormat_IIIHandler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")]
		void ChangeCaptureFormat (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='calmemex.webrtc.SurfaceTextureHelper'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='calmemex.webrtc.VideoCapturer.CapturerObserver']]"
		[Register ("initialize", "(Ltvi/webrtc/SurfaceTextureHelper;Landroid/content/Context;Ltvi/webrtc/VideoCapturer$CapturerObserver;)V", "GetInitialize_Ltvi_webrtc_SurfaceTextureHelper_Landroid_content_Context_Ltvi_webrtc_VideoCapturer_CapturerObserver_Handler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")]
		void Initialize (global::Calmemex.Webrtc.SurfaceTextureHelper p0, global::Android.Content.Context p1, global::Calmemex.Webrtc.IVideoCapturerCapturerObserver p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='startCapture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("startCapture", "(III)V", "GetStartCapture_IIIHandler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")]
		void StartCapture (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoCapturer']/method[@name='stopCapture' and count(parameter)=0]"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler:Calmemex.Webrtc.IVideoCapturerInvoker, TwilioBinding")]
		void StopCapture ();
	}
}
