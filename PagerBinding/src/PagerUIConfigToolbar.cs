using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigToolbar']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerUIConfigToolbar", DoNotGenerateAcw=true)]
	public partial class PagerUIConfigToolbar : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the factory the app calls when it builds its theme.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerUIConfigToolbar", typeof (PagerUIConfigToolbar));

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

		protected PagerUIConfigToolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerUIConfigToolbar']/method[@name='createDefaultToolbarConfig' and count(parameter)=0]"
		[Register ("createDefaultToolbarConfig", "()Lcom/pager/sdk/PagerUIConfigToolbar;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUIConfigToolbar CreateDefaultToolbarConfig ()
		{
			const string __id = "createDefaultToolbarConfig.()Lcom/pager/sdk/PagerUIConfigToolbar;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUIConfigToolbar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
