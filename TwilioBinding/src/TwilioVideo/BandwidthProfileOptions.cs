using System;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='BandwidthProfileOptions']"
	[global::Android.Runtime.Register ("com/twilio/video/BandwidthProfileOptions", DoNotGenerateAcw=true)]
	public partial class BandwidthProfileOptions : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the part names this class in its signatures; no member of the Java class is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/BandwidthProfileOptions", typeof (BandwidthProfileOptions));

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

		protected BandwidthProfileOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
