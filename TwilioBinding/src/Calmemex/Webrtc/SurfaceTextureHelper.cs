using System;
using Android.Runtime;
using Java.Interop;

namespace Calmemex.Webrtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='calmemex.webrtc']/class[@name='SurfaceTextureHelper']"
	[global::Android.Runtime.Register ("calmemex/webrtc/SurfaceTextureHelper", DoNotGenerateAcw=true)]
	public partial class SurfaceTextureHelper : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the part names this class in its signatures; no member of the Java class is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/SurfaceTextureHelper", typeof (SurfaceTextureHelper));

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

		protected SurfaceTextureHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
