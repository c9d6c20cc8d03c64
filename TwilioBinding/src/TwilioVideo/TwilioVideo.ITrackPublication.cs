using System;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='TrackPublication']"
	[global::Android.Runtime.Register("com/twilio/video/TrackPublication", "", "TwilioVideo.ITrackPublicationInvoker")]
	public partial interface ITrackPublication : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='TrackPublication']/method[@name='isTrackEnabled' and count(parameter)=0]"
		bool IsTrackEnabled {
			// Audio, data and video publications all inherit these three members. A change here
			// therefore reaches IAudioTrackPublication, IDataTrackPublication and
			// IVideoTrackPublication.
			[Register ("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler:TwilioVideo.ITrackPublicationInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='TrackPublication']/method[@name='getTrackName' and count(parameter)=0]"
		string TrackName {
			// The getter maps getTrackName, whose Java string is returned as a C# string.
			[Register ("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler:TwilioVideo.ITrackPublicationInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='TrackPublication']/method[@name='getTrackSid' and count(parameter)=0]"
		string TrackSid {
			// The getter maps getTrackSid, whose Java string is returned as a C# string.
			[Register ("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler:TwilioVideo.ITrackPublicationInvoker, TwilioBinding")] get;
		}
	}
}
