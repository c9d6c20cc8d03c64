using System;
using System.Collections.Generic;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer']"
	[global::Android.Runtime.Register("com/twilio/video/VideoCapturer", "", "TwilioVideo.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer']/method[@name='isScreencast' and count(parameter)=0]"
		bool IsScreencast {
			// This is the com/twilio/video capturer, distinct from Calmemex.Webrtc.IVideoCapturer. It
			// starts with a VideoFormat and a Listener rather than three ints. The getter maps
			// isScreencast, ()Z.
			[Register ("isScreencast", "()Z", "GetIsScreencastHandler:TwilioVideo.IVideoCapturerInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer']/method[@name='getSupportedFormats' and count(parameter)=0]"
		System.Collections.Generic.IList<global::TwilioVideo.VideoFormat> SupportedFormats {
			// The signature is the erased ()Ljava/util/List;. The VideoFormat element type is set
			// only by this C# declaration, so a change to the Java element type would not be
			// caught here.
			[Register ("getSupportedFormats", "()Ljava/util/List;", "GetGetSupportedFormatsHandler:TwilioVideo.IVideoCapturerInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer']/method[@name='startCapture' and count(parameter)=2 and parameter[1][@type='com.twilio.video.VideoFormat'] and parameter[2][@type='com.twilio.video.VideoCapturer.Listener']]"
		[Register ("startCapture", "(Lcom/twilio/video/VideoFormat;Lcom/twilio/video/VideoCapturer$Listener;)V", "GetStartCapture_Lcom_twilio_video_VideoFormat_Lcom_twilio_video_VideoCapturer_Listener_Handler:TwilioVideo.IVideoCapturerInvoker, TwilioBinding")]
		void StartCapture (global::TwilioVideo.VideoFormat p0, global::TwilioVideo.IVideoCapturerListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoCapturer']/method[@name='stopCapture' and count(parameter)=0]"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler:TwilioVideo.IVideoCapturerInvoker, TwilioBinding")]
		void StopCapture ();
	}
}
