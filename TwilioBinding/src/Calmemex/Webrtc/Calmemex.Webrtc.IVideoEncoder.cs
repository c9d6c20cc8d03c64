/*
 * Declares the C# side of the Java calmemex/webrtc/VideoEncoder interface, so C# can either call a
 * Java encoder or implement one for Java to call. The type-level Register names the Java interface
 * and IVideoEncoderInvoker, the wrapper used when a Java object implementing it reaches managed
 * code. Each member-level Register pairs a Java method name and JNI signature with a connector
 * that names a handler getter on that invoker in the TwilioBinding assembly. Both properties are
 * read-only, and all five methods return VideoCodecStatus. InitEncode is the only member that
 * takes an IVideoEncoderCallback.
 */
using Android.Runtime;

namespace Calmemex.Webrtc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']"
	[global::Android.Runtime.Register("calmemex/webrtc/VideoEncoder", "", "Calmemex.Webrtc.IVideoEncoderInvoker")]
	public partial interface IVideoEncoder : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='getImplementationName' and count(parameter)=0]"
		string ImplementationName {
			// The property has only a get accessor, and the Register sits on that accessor, so it
			// maps to the Java method getImplementationName rather than to a field. Its signature
			// ()Ljava/lang/String; takes no arguments and returns a java.lang.String, which C#
			// sees as a string.
			[Register ("getImplementationName", "()Ljava/lang/String;", "GetGetImplementationNameHandler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='getScalingSettings' and count(parameter)=0]"
		global::Calmemex.Webrtc.VideoEncoderScalingSettings ScalingSettings {
			// This property is mapped the same way, to getScalingSettings, which also takes no
			// arguments. The return type after the parentheses is the nested Java class
			// VideoEncoder$ScalingSettings, where the dollar sign marks nesting, and C# flattens
			// that into the single name VideoEncoderScalingSettings.
			[Register ("getScalingSettings", "()Ltvi/webrtc/VideoEncoder$ScalingSettings;", "GetGetScalingSettingsHandler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='calmemex.webrtc.VideoFrame'] and parameter[2][@type='calmemex.webrtc.VideoEncoder.EncodeInfo']]"
		[Register ("encode", "(Ltvi/webrtc/VideoFrame;Ltvi/webrtc/VideoEncoder$EncodeInfo;)Ltvi/webrtc/VideoCodecStatus;", "GetEncode_Ltvi_webrtc_VideoFrame_Ltvi_webrtc_VideoEncoder_EncodeInfo_Handler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecStatus Encode (global::Calmemex.Webrtc.VideoFrame p0, global::Calmemex.Webrtc.VideoEncoderEncodeInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='initEncode' and count(parameter)=2 and parameter[1][@type='calmemex.webrtc.VideoEncoder.Settings'] and parameter[2][@type='calmemex.webrtc.VideoEncoder.Callback']]"
		[Register ("initEncode", "(Ltvi/webrtc/VideoEncoder$Settings;Ltvi/webrtc/VideoEncoder$Callback;)Ltvi/webrtc/VideoCodecStatus;", "GetInitEncode_Ltvi_webrtc_VideoEncoder_Settings_Ltvi_webrtc_VideoEncoder_Callback_Handler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecStatus InitEncode (global::Calmemex.Webrtc.VideoEncoderSettings p0, global::Calmemex.Webrtc.IVideoEncoderCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()Ltvi/webrtc/VideoCodecStatus;", "GetReleaseHandler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecStatus Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='setChannelParameters' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='long']]"
		[Register ("setChannelParameters", "(SJ)Ltvi/webrtc/VideoCodecStatus;", "GetSetChannelParameters_SJHandler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecStatus SetChannelParameters (short p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='calmemex.webrtc']/interface[@name='VideoEncoder']/method[@name='setRateAllocation' and count(parameter)=2 and parameter[1][@type='calmemex.webrtc.VideoEncoder.BitrateAllocation'] and parameter[2][@type='int']]"
		[Register ("setRateAllocation", "(Ltvi/webrtc/VideoEncoder$BitrateAllocation;I)Ltvi/webrtc/VideoCodecStatus;", "GetSetRateAllocation_Ltvi_webrtc_VideoEncoder_BitrateAllocation_IHandler:Calmemex.Webrtc.IVideoEncoderInvoker, TwilioBinding")]
		global::Calmemex.Webrtc.VideoCodecStatus SetRateAllocation (global::Calmemex.Webrtc.VideoEncoderBitrateAllocation p0, int p1);
	}
}
