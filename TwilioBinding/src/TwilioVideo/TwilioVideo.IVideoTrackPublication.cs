/*
 * Exposes the video track behind a publication through the Java
 * com/twilio/video/VideoTrackPublication interface. Because it extends ITrackPublication,
 * implementers must also supply IsTrackEnabled, TrackName and TrackSid.
 */
using System;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoTrackPublication']"
	[global::Android.Runtime.Register("com/twilio/video/VideoTrackPublication", "", "TwilioVideo.IVideoTrackPublicationInvoker")]
	public partial interface IVideoTrackPublication : global::TwilioVideo.ITrackPublication, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='VideoTrackPublication']/method[@name='getVideoTrack' and count(parameter)=0]"
		global::TwilioVideo.VideoTrack VideoTrack {
			// Bound to getVideoTrack, which takes no arguments and returns a
			// com/twilio/video/VideoTrack object.
			[Register ("getVideoTrack", "()Lcom/twilio/video/VideoTrack;", "GetGetVideoTrackHandler:TwilioVideo.IVideoTrackPublicationInvoker, TwilioBinding")] get;
		}
	}
}
