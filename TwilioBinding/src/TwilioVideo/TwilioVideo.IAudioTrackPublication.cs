/*
 * Exposes the audio track behind a publication through the Java
 * com/twilio/video/AudioTrackPublication interface. Because it extends ITrackPublication,
 * implementers must also supply IsTrackEnabled, TrackName and TrackSid.
 */
using System;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']"
	[global::Android.Runtime.Register("com/twilio/video/AudioTrackPublication", "", "TwilioVideo.IAudioTrackPublicationInvoker")]
	public partial interface IAudioTrackPublication : global::TwilioVideo.ITrackPublication, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='AudioTrackPublication']/method[@name='getAudioTrack' and count(parameter)=0]"
		global::TwilioVideo.AudioTrack AudioTrack {
			// Bound to getAudioTrack, which takes no arguments and returns a
			// com/twilio/video/AudioTrack object.
			[Register ("getAudioTrack", "()Lcom/twilio/video/AudioTrack;", "GetGetAudioTrackHandler:TwilioVideo.IAudioTrackPublicationInvoker, TwilioBinding")] get;
		}
	}
}
