/*
 * Wraps a Java push-notification payload that implements IPagerPushNotificationPayload, takes no
 * construction data and exposes only its notification. The Java object is created through the
 * no-argument constructor, and the notification is read back by a Java method call. Both calls are
 * resolved through the shared _members table.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationEncounterEndPayload'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationEncounterEndPayload", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationEncounterEndPayload : global::Java.Lang.Object, global::Com.Pager.Sdk.IPagerPushNotificationPayload
	{
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance that already exists, without calling a Java
		/// constructor.
		/// </summary>
		internal PagerPushNotificationEncounterEndPayload (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterEndPayload']/constructor[@name='PagerPushNotificationEncounterEndPayload' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerPushNotificationEncounterEndPayload () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means this wrapper is being activated for an existing Java object, so
			// nothing new is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Passes a null argument array because the Java constructor signature is ()V.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterEndPayload']/method[@name='notification' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notification", "()Lcom/pager/sdk/PagerNotification;", "")]
		public unsafe global::Com.Pager.Sdk.PagerNotification Notification ()
		{
			const string __id = "notification.()Lcom/pager/sdk/PagerNotification;";
			// Java virtual dispatch; the returned local reference is released once GetObject has
			// wrapped it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Maps this managed type to its Java class path for all member lookups above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationEncounterEndPayload", typeof (global::Com.Pager.Sdk.PagerPushNotificationEncounterEndPayload));
	}
}
