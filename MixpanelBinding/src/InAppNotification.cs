using System;

using Android.Runtime;
using Java.Interop;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='InAppNotification']"
	/// <summary>
	/// Written in the generated style: MixpanelAPI.IPeople passes notifications by handle; no member
	/// of the Java class is bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/InAppNotification", DoNotGenerateAcw=true)]
	public class InAppNotification : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mixpanel/android/mpmetrics/InAppNotification", typeof (InAppNotification));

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

		protected InAppNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
