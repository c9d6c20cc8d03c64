/*
 * Describes a participant through the Java com/twilio/video/Participant interface, using only
 * read-only properties, each mapped to a Java getter that takes no arguments. Three of them return
 * lists of track publications split by kind (audio, data and video), and the others give identity,
 * sid and network quality level.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace TwilioVideo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']"
	[global::Android.Runtime.Register("com/twilio/video/Participant", "", "TwilioVideo.IParticipantInvoker")]
	public partial interface IParticipant : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getAudioTracks' and count(parameter)=0]"
		System.Collections.Generic.IList<global::TwilioVideo.IAudioTrackPublication> AudioTracks {
			// The JNI signature only says java.util.List, so the IAudioTrackPublication element
			// type comes from this C# declaration alone.
			[Register ("getAudioTracks", "()Ljava/util/List;", "GetGetAudioTracksHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getDataTracks' and count(parameter)=0]"
		System.Collections.Generic.IList<global::TwilioVideo.IDataTrackPublication> DataTracks {
			// This has the same raw java.util.List signature as AudioTracks, but here the declared
			// elements are IDataTrackPublication.
			[Register ("getDataTracks", "()Ljava/util/List;", "GetGetDataTracksHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getIdentity' and count(parameter)=0]"
		string Identity {
			// Takes no arguments and returns a java.lang.String, which C# receives as a string.
			[Register ("getIdentity", "()Ljava/lang/String;", "GetGetIdentityHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getNetworkQualityLevel' and count(parameter)=0]"
		global::TwilioVideo.NetworkQualityLevel NetworkQualityLevel {
			// Returns a com/twilio/video/NetworkQualityLevel object, exposed as the
			// NetworkQualityLevel type in C#.
			[Register ("getNetworkQualityLevel", "()Lcom/twilio/video/NetworkQualityLevel;", "GetGetNetworkQualityLevelHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getSid' and count(parameter)=0]"
		string Sid {
			// Has the same ()Ljava/lang/String; shape as Identity but is bound to getSid.
			[Register ("getSid", "()Ljava/lang/String;", "GetGetSidHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/interface[@name='Participant']/method[@name='getVideoTracks' and count(parameter)=0]"
		System.Collections.Generic.IList<global::TwilioVideo.IVideoTrackPublication> VideoTracks {
			// This is the third list getter with the raw java.util.List signature, and here the
			// elements are typed as IVideoTrackPublication.
			[Register ("getVideoTracks", "()Ljava/util/List;", "GetGetVideoTracksHandler:TwilioVideo.IParticipantInvoker, TwilioBinding")] get;
		}
	}
}
