/*
 * Tells the Android runtime how to turn Java class names from two packages into managed types.
 * RegisterPackages gives TypeManager two parallel arrays, package prefixes and lookup functions,
 * so each prefix is served by the function at the same index. The first time a lookup runs, it
 * builds its table of "javaName:ManagedName" strings. It then passes that table and the requested
 * Java name to Lookup, which gets the managed name from TypeManager and resolves it by reflection.
 * RegisterPackages has to run before classes from these packages can be resolved through these
 * lookups.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Has only static members; nothing here creates an instance.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the first package's lookup runs; the table is then built once and kept for
		/// later calls.
		/// </summary>
		static string[] package_com_twilio_video_mappings;
		/// <summary>
		/// The same lazily built table for the calmemex/webrtc package.
		/// </summary>
		static string[] package_calmemex_webrtc_mappings;

		/// <summary>
		/// Registers both packages in one call. Entry i of the prefix array pairs with entry i of
		/// the converter array, so a new package must be added to both arrays at the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
						"com/twilio/video",
						"calmemex/webrtc"
					},
					new Converter<string, Type>[]{
						lookup_com_twilio_video_package,
						lookup_calmemex_webrtc_package
					}
			);
		}

		/// <summary>
		/// Shared by both package lookups. mappings is one package's table, and javaType is the
		/// full Java class name, with / between package parts and $ before nested names.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Gets the managed half of the entry for javaType, or null when the table has no such
			// entry.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unknown Java name returns null instead of throwing.
			if (type == null)
				return null;
			// Type.GetType returns null when it finds no type with this name, so an entry whose
			// managed type cannot be found also ends as null.
			return System.Type.GetType (type);
		}

				/// <summary>
				/// Serves the first registered package. Its table maps each Java name, including
				/// nested names with $, to a managed name that marks nesting with /.
				/// </summary>
				static Type lookup_com_twilio_video_package (string klass)
				{
					// Built only on the first call, so this large table costs nothing unless a
					// class from this package is looked up. Its entries are listed in ordinal
					// order of their Java names.
					if (package_com_twilio_video_mappings == null)
							package_com_twilio_video_mappings = new string[]{
								"com/twilio/video/AspectRatio:TwilioVideo.AspectRatio",
								"com/twilio/video/AudioCodec:TwilioVideo.AudioCodec",
								"com/twilio/video/AudioOptions:TwilioVideo.AudioOptions",
								"com/twilio/video/AudioOptions$Builder:TwilioVideo.AudioOptions/Builder",
								"com/twilio/video/AudioTrack:TwilioVideo.AudioTrack",
								"com/twilio/video/BandwidthProfileMode:TwilioVideo.BandwidthProfileMode",
								"com/twilio/video/BandwidthProfileOptions:TwilioVideo.BandwidthProfileOptions",
								"com/twilio/video/BaseTrackStats:TwilioVideo.BaseTrackStats",
								"com/twilio/video/BuildConfig:TwilioVideo.BuildConfig",
								"com/twilio/video/Camera2Capturer:TwilioVideo.Camera2Capturer",
								"com/twilio/video/Camera2Capturer$Exception:TwilioVideo.Camera2Capturer/Exception",
								"com/twilio/video/CameraCapturer:TwilioVideo.CameraCapturer",
								"com/twilio/video/CameraCapturer$CameraSource:TwilioVideo.CameraCapturer/CameraSource",
								"com/twilio/video/ConnectOptions:TwilioVideo.ConnectOptions",
								"com/twilio/video/ConnectOptions$Builder:TwilioVideo.ConnectOptions/Builder",
								"com/twilio/video/DataTrack:TwilioVideo.DataTrack",
								"com/twilio/video/DataTrackOptions:TwilioVideo.DataTrackOptions",
								"com/twilio/video/DataTrackOptions$Builder:TwilioVideo.DataTrackOptions/Builder",
								"com/twilio/video/EncodingParameters:TwilioVideo.EncodingParameters",
								"com/twilio/video/G722Codec:TwilioVideo.G722Codec",
								"com/twilio/video/H264Codec:TwilioVideo.H264Codec",
								"com/twilio/video/I420Frame:TwilioVideo.I420Frame",
								"com/twilio/video/IceCandidatePairState:TwilioVideo.IceCandidatePairState",
								"com/twilio/video/IceCandidatePairStats:TwilioVideo.IceCandidatePairStats",
								"com/twilio/video/IceCandidateStats:TwilioVideo.IceCandidateStats",
								"com/twilio/video/IceOptions:TwilioVideo.IceOptions",
								"com/twilio/video/IceOptions$Builder:TwilioVideo.IceOptions/Builder",
								"com/twilio/video/IceServer:TwilioVideo.IceServer",
								"com/twilio/video/IceTransportPolicy:TwilioVideo.IceTransportPolicy",
								"com/twilio/video/IsacCodec:TwilioVideo.IsacCodec",
								"com/twilio/video/LocalAudioTrack:TwilioVideo.LocalAudioTrack",
								"com/twilio/video/LocalAudioTrackPublication:TwilioVideo.LocalAudioTrackPublication",
								"com/twilio/video/LocalAudioTrackStats:TwilioVideo.LocalAudioTrackStats",
								"com/twilio/video/LocalDataTrack:TwilioVideo.LocalDataTrack",
								"com/twilio/video/LocalDataTrackPublication:TwilioVideo.LocalDataTrackPublication",
								"com/twilio/video/LocalParticipant:TwilioVideo.LocalParticipant",
								"com/twilio/video/LocalTrackPublicationOptions:TwilioVideo.LocalTrackPublicationOptions",
								"com/twilio/video/LocalTrackStats:TwilioVideo.LocalTrackStats",
								"com/twilio/video/LocalVideoTrack:TwilioVideo.LocalVideoTrack",
								"com/twilio/video/LocalVideoTrackPublication:TwilioVideo.LocalVideoTrackPublication",
								"com/twilio/video/LocalVideoTrackStats:TwilioVideo.LocalVideoTrackStats",
								"com/twilio/video/LogLevel:TwilioVideo.LogLevel",
								"com/twilio/video/LogModule:TwilioVideo.LogModule",
								"com/twilio/video/NetworkQualityConfiguration:TwilioVideo.NetworkQualityConfiguration",
								"com/twilio/video/NetworkQualityLevel:TwilioVideo.NetworkQualityLevel",
								"com/twilio/video/NetworkQualityVerbosity:TwilioVideo.NetworkQualityVerbosity",
								"com/twilio/video/OpusCodec:TwilioVideo.OpusCodec",
								"com/twilio/video/PcmaCodec:TwilioVideo.PcmaCodec",
								"com/twilio/video/PcmuCodec:TwilioVideo.PcmuCodec",
								"com/twilio/video/RemoteAudioTrack:TwilioVideo.RemoteAudioTrack",
								"com/twilio/video/RemoteAudioTrackPublication:TwilioVideo.RemoteAudioTrackPublication",
								"com/twilio/video/RemoteAudioTrackStats:TwilioVideo.RemoteAudioTrackStats",
								"com/twilio/video/RemoteDataTrack:TwilioVideo.RemoteDataTrack",
								"com/twilio/video/RemoteDataTrackPublication:TwilioVideo.RemoteDataTrackPublication",
								"com/twilio/video/RemoteParticipant:TwilioVideo.RemoteParticipant",
								"com/twilio/video/RemoteTrackStats:TwilioVideo.RemoteTrackStats",
								"com/twilio/video/RemoteVideoTrack:TwilioVideo.RemoteVideoTrack",
								"com/twilio/video/RemoteVideoTrackPublication:TwilioVideo.RemoteVideoTrackPublication",
								"com/twilio/video/RemoteVideoTrackStats:TwilioVideo.RemoteVideoTrackStats",
								"com/twilio/video/Room:TwilioVideo.Room",
								"com/twilio/video/Room$State:TwilioVideo.Room/State",
								"com/twilio/video/ScreenCapturer:TwilioVideo.ScreenCapturer",
								"com/twilio/video/StatsReport:TwilioVideo.StatsReport",
								"com/twilio/video/TestUtils:TwilioVideo.TestUtils",
								"com/twilio/video/TrackPriority:TwilioVideo.TrackPriority",
								"com/twilio/video/TrackSwitchOffMode:TwilioVideo.TrackSwitchOffMode",
								"com/twilio/video/TwilioException:TwilioVideo.TwilioException",
								"com/twilio/video/Video:TwilioVideo.Video",
								"com/twilio/video/Video$NetworkChangeEvent:TwilioVideo.Video/NetworkChangeEvent",
								"com/twilio/video/VideoBandwidthProfileOptions:TwilioVideo.VideoBandwidthProfileOptions",
								"com/twilio/video/VideoBandwidthProfileOptions$Builder:TwilioVideo.VideoBandwidthProfileOptions/Builder",
								"com/twilio/video/VideoCodec:TwilioVideo.VideoCodec",
								"com/twilio/video/VideoConstraints:TwilioVideo.VideoConstraints",
								"com/twilio/video/VideoConstraints$Builder:TwilioVideo.VideoConstraints/Builder",
								"com/twilio/video/VideoDimensions:TwilioVideo.VideoDimensions",
								"com/twilio/video/VideoFormat:TwilioVideo.VideoFormat",
								"com/twilio/video/VideoFrame:TwilioVideo.VideoFrame",
								"com/twilio/video/VideoFrame$RotationAngle:TwilioVideo.VideoFrame/RotationAngle",
								"com/twilio/video/VideoPixelFormat:TwilioVideo.VideoPixelFormat",
								"com/twilio/video/VideoScaleType:TwilioVideo.VideoScaleType",
								"com/twilio/video/VideoTextureView:TwilioVideo.VideoTextureView",
								"com/twilio/video/VideoTrack:TwilioVideo.VideoTrack",
								"com/twilio/video/VideoView:TwilioVideo.VideoView",
								"com/twilio/video/Vp8Codec:TwilioVideo.Vp8Codec",
								"com/twilio/video/Vp9Codec:TwilioVideo.Vp9Codec",
							};
					// For a klass ending in Room$State, Lookup finds the entry and returns the
					// type for the managed name ending in Room/State. A class name missing from
					// the table returns null.
					return Lookup (package_com_twilio_video_mappings, klass);
				}

				/// <summary>
				/// Worked case: klass "calmemex/webrtc/VideoFrame$TextureBuffer$Type" matches an
				/// entry and yields "Calmemex.Webrtc.TextureBufferType". That is the class whose
				/// Register attribute names the same Java type, so an entry, a Register attribute
				/// and a managed class name have to change together.
				/// </summary>
				static Type lookup_calmemex_webrtc_package (string klass)
				{
					// Every entry in this table is a nested Java class. Most map to a flattened
					// top-level managed name, so CameraSession$FailureType becomes
					// Calmemex.Webrtc.CameraSessionFailureType. StatsReport$Value instead keeps a
					// nested managed name, StatsReport/StatsReportValue.
					if (package_calmemex_webrtc_mappings == null)
							package_calmemex_webrtc_mappings = new string[]{
								"calmemex/webrtc/CameraSession$FailureType:Calmemex.Webrtc.CameraSessionFailureType",
								"calmemex/webrtc/CameraVideoCapturer$CameraStatistics:Calmemex.Webrtc.CameraVideoCapturerCameraStatistics",
								"calmemex/webrtc/StatsReport$Value:Calmemex.Webrtc.StatsReport/StatsReportValue",
								"calmemex/webrtc/VideoDecoder$DecodeInfo:Calmemex.Webrtc.VideoDecoderDecodeInfo",
								"calmemex/webrtc/VideoDecoder$Settings:Calmemex.Webrtc.VideoDecoderSettings",
								"calmemex/webrtc/VideoEncoder$BitrateAllocation:Calmemex.Webrtc.VideoEncoderBitrateAllocation",
								"calmemex/webrtc/VideoEncoder$CodecSpecificInfo:Calmemex.Webrtc.VideoEncoderCodecSpecificInfo",
								"calmemex/webrtc/VideoEncoder$CodecSpecificInfoH264:Calmemex.Webrtc.VideoEncoderCodecSpecificInfoH264",
								"calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP8:Calmemex.Webrtc.VideoEncoderCodecSpecificInfoVP8",
								"calmemex/webrtc/VideoEncoder$CodecSpecificInfoVP9:Calmemex.Webrtc.VideoEncoderCodecSpecificInfoVP9",
								"calmemex/webrtc/VideoEncoder$EncodeInfo:Calmemex.Webrtc.VideoEncoderEncodeInfo",
								"calmemex/webrtc/VideoEncoder$ScalingSettings:Calmemex.Webrtc.VideoEncoderScalingSettings",
								"calmemex/webrtc/VideoEncoder$Settings:Calmemex.Webrtc.VideoEncoderSettings",
								"calmemex/webrtc/VideoFrame$TextureBuffer$Type:Calmemex.Webrtc.TextureBufferType",
							};
					// Same shared path as the other package: the table and class name go to
					// Lookup, which can return null at either of its two steps.
					return Lookup (package_calmemex_webrtc_mappings, klass);
				}
	}
}
