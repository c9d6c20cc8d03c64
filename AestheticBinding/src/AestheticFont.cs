using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AestheticFont']"
	[global::Android.Runtime.Register ("com/pager/sdk/AestheticFont", DoNotGenerateAcw=true)]
	public class AestheticFont : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: ViewExtKt.ChangeTypefaceFont takes a font and passes its
		/// handle on; no member of the Java class is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AestheticFont", typeof (AestheticFont));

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

		protected AestheticFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
