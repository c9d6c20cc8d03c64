using System;
using Android.Runtime;
using Java.Interop;

namespace Calmemex.Webrtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='PeerConnection']"
	[global::Android.Runtime.Register ("calmemex/webrtc/PeerConnection", DoNotGenerateAcw=true)]
	public partial class PeerConnection : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the half of the class that carries its Java name and peer members; PeerConnection.cs holds its nested Observer interface. No member of the Java class is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/PeerConnection", typeof (PeerConnection));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PeerConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='PeerConnection.IceConnectionState']"
		[global::Android.Runtime.Register ("calmemex/webrtc/PeerConnection$IceConnectionState", DoNotGenerateAcw=true)]
		public sealed partial class IceConnectionState : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/PeerConnection$IceConnectionState", typeof (IceConnectionState));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal IceConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='PeerConnection.IceGatheringState']"
		[global::Android.Runtime.Register ("calmemex/webrtc/PeerConnection$IceGatheringState", DoNotGenerateAcw=true)]
		public sealed partial class IceGatheringState : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/PeerConnection$IceGatheringState", typeof (IceGatheringState));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal IceGatheringState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='PeerConnection.SignalingState']"
		[global::Android.Runtime.Register ("calmemex/webrtc/PeerConnection$SignalingState", DoNotGenerateAcw=true)]
		public sealed partial class SignalingState : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/PeerConnection$SignalingState", typeof (SignalingState));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SignalingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
