using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerNotification", DoNotGenerateAcw=true)]
	public partial class PagerNotification : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the members that the push-notification classes override and the app calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerNotification", typeof (PagerNotification));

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

		protected PagerNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification']/method[@name='invokeType' and count(parameter)=0]"
		[Register ("invokeType", "()Lcom/pager/sdk/PagerNotification$Type;", "")]
		public virtual unsafe global::Com.Pager.Sdk.PagerNotification.Type InvokeType ()
		{
			const string __id = "invokeType.()Lcom/pager/sdk/PagerNotification$Type;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification.Type']"
		[global::Android.Runtime.Register ("com/pager/sdk/PagerNotification$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerNotification$Type", typeof (Type));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification.Type']/field[@name='ENCOUNTER_END']"
			[Register ("ENCOUNTER_END")]
			public static global::Com.Pager.Sdk.PagerNotification.Type EncounterEnd {
				get {
					const string __id = "ENCOUNTER_END.Lcom/pager/sdk/PagerNotification$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerNotification.Type']/field[@name='NEW_MESSAGE']"
			[Register ("NEW_MESSAGE")]
			public static global::Com.Pager.Sdk.PagerNotification.Type NewMessage {
				get {
					const string __id = "NEW_MESSAGE.Lcom/pager/sdk/PagerNotification$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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

			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
