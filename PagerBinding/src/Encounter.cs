using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='Encounter']"
	[global::Android.Runtime.Register ("com/pager/sdk/Encounter", DoNotGenerateAcw=true)]
	public partial class Encounter : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the member the app reads from an encounter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Encounter", typeof (Encounter));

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

		protected Encounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Encounter']/method[@name='encounterContext' and count(parameter)=0]"
		[Register ("encounterContext", "()Lcom/pager/sdk/EncounterContext;", "")]
		public unsafe global::Com.Pager.Sdk.EncounterContext EncounterContext ()
		{
			const string __id = "encounterContext.()Lcom/pager/sdk/EncounterContext;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.EncounterContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
