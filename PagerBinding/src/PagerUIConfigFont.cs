using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigFont']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerUIConfigFont", DoNotGenerateAcw=true)]
	public partial class PagerUIConfigFont : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the factory the app calls when it builds its theme.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUIConfigFont", typeof (PagerUIConfigFont));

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

		protected PagerUIConfigFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigFont']/method[@name='useSystemFont' and count(parameter)=0]"
		[Register ("useSystemFont", "()Lcom/pager/sdk/PagerUIConfigFont;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigFont UseSystemFont ()
		{
			const string __id = "useSystemFont.()Lcom/pager/sdk/PagerUIConfigFont;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
