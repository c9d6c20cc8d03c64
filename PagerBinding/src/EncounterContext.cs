using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext']"
	[global::Android.Runtime.Register ("com/pager/sdk/EncounterContext", DoNotGenerateAcw=true)]
	public partial class EncounterContext : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the builder and the member the app uses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/EncounterContext", typeof (EncounterContext));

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

		protected EncounterContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext']/method[@name='intent' and count(parameter)=0]"
		[Register ("intent", "()Ljava/lang/String;", "")]
		public unsafe string Intent ()
		{
			const string __id = "intent.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/EncounterContext$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/EncounterContext$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext.Builder']/constructor[@name='EncounterContext.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/pager/sdk/EncounterContext;", "")]
			public unsafe global::Com.Pager.Sdk.EncounterContext Build ()
			{
				const string __id = "build.()Lcom/pager/sdk/EncounterContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.EncounterContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext.Builder']/method[@name='withIntent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withIntent", "(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.EncounterContext.Builder WithIntent (string intent)
			{
				const string __id = "withIntent.(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;";
				IntPtr native_intent = JNIEnv.NewString (intent);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_intent);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.EncounterContext.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_intent);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='EncounterContext.Builder']/method[@name='withType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withType", "(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.EncounterContext.Builder WithType (string type)
			{
				const string __id = "withType.(Ljava/lang/String;)Lcom/pager/sdk/EncounterContext$Builder;";
				IntPtr native_type = JNIEnv.NewString (type);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_type);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.EncounterContext.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_type);
				}
			}
		}
	}
}
