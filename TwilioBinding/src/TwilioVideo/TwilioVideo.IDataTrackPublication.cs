/*
 * Exposes the data track behind a publication through the Java
 * com/twilio/video/DataTrackPublication interface. Because it extends ITrackPublication,
 * implementers must also supply IsTrackEnabled, TrackName and TrackSid.
 */
using System;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='DataTrackPublication']"
	[global::Android.Runtime.Register("com/twilio/video/DataTrackPublication", "", "TwilioVideo.IDataTrackPublicationInvoker")]
	public partial interface IDataTrackPublication : global::TwilioVideo.ITrackPublication, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='DataTrackPublication']/method[@name='getDataTrack' and count(parameter)=0]"
		global::TwilioVideo.DataTrack DataTrack {
			// Bound to getDataTrack, which takes no arguments and returns a
			// com/twilio/video/DataTrack object.
			[Register ("getDataTrack", "()Lcom/twilio/video/DataTrack;", "GetGetDataTrackHandler:TwilioVideo.IDataTrackPublicationInvoker, TwilioBinding")] get;
		}
	}
}
