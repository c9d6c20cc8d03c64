using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalParticipant']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalParticipant", DoNotGenerateAcw=true)]
	public partial class LocalParticipant : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the part names this class in its signatures; no member of the Java class is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalParticipant", typeof (LocalParticipant));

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

		protected LocalParticipant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.twilio.video']/interface[@name='LocalParticipant.Listener']"
		[Register ("com/twilio/video/LocalParticipant$Listener", "", "TwilioVideo.LocalParticipant/IListenerInvoker")]
		public partial interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		}
	}
}
