using System;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='Track']"
	[global::Android.Runtime.Register("com/twilio/video/Track", "", "TwilioVideo.ITrackInvoker")]
	public partial interface ITrack : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Track']/method[@name='isEnabled' and count(parameter)=0]"
		bool IsEnabled {
			// The getter maps isEnabled with signature ()Z, a Java boolean. This is the state of
			// the track itself, separate from IsTrackEnabled on a publication.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:TwilioVideo.ITrackInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Track']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// The getter maps getName, whose Java string is marshalled to C# string.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:TwilioVideo.ITrackInvoker, TwilioBinding")] get;
		}
	}
}
