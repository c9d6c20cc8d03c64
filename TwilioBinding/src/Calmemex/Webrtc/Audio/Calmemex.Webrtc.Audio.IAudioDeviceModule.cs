using Android.Runtime;

namespace Calmemex.Webrtc.Audio
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc.audio']/interface[@name='AudioDeviceModule']"
	[global::Android.Runtime.Register("calmemex/webrtc/audio/AudioDeviceModule", "", "Calmemex.Webrtc.Audio.IAudioDeviceModuleInvoker")]
	public partial interface IAudioDeviceModule : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc.audio']/interface[@name='AudioDeviceModule']/method[@name='getNativeAudioDeviceModulePointer' and count(parameter)=0]"
		long NativeAudioDeviceModulePointer {
			// The native pointer comes back as a Java long with signature ()J. Release binds to
			// the Java release method and is a separate member from IDisposable.Dispose. Through
			// this interface, calling one does not invoke the other.
			[Register ("getNativeAudioDeviceModulePointer", "()J", "GetGetNativeAudioDeviceModulePointerHandler:Calmemex.Webrtc.Audio.IAudioDeviceModuleInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc.audio']/interface[@name='AudioDeviceModule']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Calmemex.Webrtc.Audio.IAudioDeviceModuleInvoker, TwilioBinding")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc.audio']/interface[@name='AudioDeviceModule']/method[@name='setMicrophoneMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMicrophoneMute", "(Z)V", "GetSetMicrophoneMute_ZHandler:Calmemex.Webrtc.Audio.IAudioDeviceModuleInvoker, TwilioBinding")]
		void SetMicrophoneMute (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc.audio']/interface[@name='AudioDeviceModule']/method[@name='setSpeakerMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSpeakerMute", "(Z)V", "GetSetSpeakerMute_ZHandler:Calmemex.Webrtc.Audio.IAudioDeviceModuleInvoker, TwilioBinding")]
		void SetSpeakerMute (bool p0);
	}
}
