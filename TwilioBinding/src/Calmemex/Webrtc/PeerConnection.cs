/*
 * Declares the managed side of a Java callback interface, so that C# code can implement an
 * observer that the Java WebRTC peer connection calls into. Each member's Register attribute pairs
 * a Java method name and its JNI signature with a connector string, which names a handler getter
 * on the invoker type in the IxmeLix assembly. Renaming a method, changing a parameter type or
 * moving the invoker breaks that link.
 */
using Android.Runtime;

namespace Calmemex.Webrtc {
	public partial class PeerConnection {
		/// <summary>
		/// The empty signature marks a type registration, not a method. The third argument names
		/// the invoker that wraps a Java object implementing this interface when it is handed to
		/// managed code.
		/// </summary>
		[Register ("calmemex/webrtc/PeerConnection$Observer", "", "Calmemex.Webrtc.PeerConnection/IObserverInvoker")]
		public interface IObserver : Android.Runtime.IJavaObject, System.IDisposable
		{

			/// <summary>
			/// Each handler string names a static getter on IObserverInvoker in the IxmeLix
			/// assembly; the getter name and the assembly name must both stay in step with that
			/// type.
			/// </summary>
			[Register ("onAddStream", "(Ltvi/webrtc/MediaStream;)V", "GetOnAddStream_Ltvi_webrtc_MediaStream_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnAddStream (Calmemex.Webrtc.MediaStream p0);

			/// <summary>
			/// The JNI "[L...;" form is an array of objects, so the Java MediaStream array arrives
			/// as a managed array, and the handler name spells this as "array".
			/// </summary>
			[Register ("onAddTrack", "(Ltvi/webrtc/RtpReceiver;[Ltvi/webrtc/MediaStream;)V", "GetOnAddTrack_Ltvi_webrtc_RtpReceiver_arrayLtvi_webrtc_MediaStream_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnAddTrack (Calmemex.Webrtc.RtpReceiver p0, Calmemex.Webrtc.MediaStream[] p1);

			[Register ("onDataChannel", "(Ltvi/webrtc/DataChannel;)V", "GetOnDataChannel_Ltvi_webrtc_DataChannel_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnDataChannel (Calmemex.Webrtc.DataChannel p0);

			[Register ("onIceCandidate", "(Ltvi/webrtc/IceCandidate;)V", "GetOnIceCandidate_Ltvi_webrtc_IceCandidate_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnIceCandidate (Calmemex.Webrtc.IceCandidate p0);

			[Register ("onIceCandidatesRemoved", "([Ltvi/webrtc/IceCandidate;)V", "GetOnIceCandidatesRemoved_arrayLtvi_webrtc_IceCandidate_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnIceCandidatesRemoved (Calmemex.Webrtc.IceCandidate[] p0);

			/// <summary>
			/// A nested Java class is written with "$" in JNI and maps to the nested managed type.
			/// </summary>
			[Register ("onIceConnectionChange", "(Ltvi/webrtc/PeerConnection$IceConnectionState;)V", "GetOnIceConnectionChange_Ltvi_webrtc_PeerConnection_IceConnectionState_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnIceConnectionChange (Calmemex.Webrtc.PeerConnection.IceConnectionState p0);

			/// <summary>
			/// "(Z)V" is one Java boolean and a void return. Its getter name ends in "_ZHandler",
			/// and the connector must match it exactly as written.
			/// </summary>
			[Register ("onIceConnectionReceivingChange", "(Z)V", "GetOnIceConnectionReceivingChange_ZHandler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnIceConnectionReceivingChange (bool p0);

			[Register ("onIceGatheringChange", "(Ltvi/webrtc/PeerConnection$IceGatheringState;)V", "GetOnIceGatheringChange_Ltvi_webrtc_PeerConnection_IceGatheringState_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnIceGatheringChange (Calmemex.Webrtc.PeerConnection.IceGatheringState p0);

			[Register ("onRemoveStream", "(Ltvi/webrtc/MediaStream;)V", "GetOnRemoveStream_Ltvi_webrtc_MediaStream_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnRemoveStream (Calmemex.Webrtc.MediaStream p0);

			/// <summary>
			/// "()V" takes no arguments.
			/// </summary>
			[Register ("onRenegotiationNeeded", "()V", "GetOnRenegotiationNeededHandler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnRenegotiationNeeded ();

			[Register ("onSignalingChange", "(Ltvi/webrtc/PeerConnection$SignalingState;)V", "GetOnSignalingChange_Ltvi_webrtc_PeerConnection_SignalingState_Handler:Calmemex.Webrtc.PeerConnection/IObserverInvoker, IxmeLix")]
			void OnSignalingChange (Calmemex.Webrtc.PeerConnection.SignalingState p0);

		}
	}
}
