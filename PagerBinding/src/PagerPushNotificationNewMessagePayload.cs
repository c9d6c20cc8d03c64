/*
 * Wraps a Java push-notification payload that implements IPagerPushNotificationPayload, takes no
 * construction data and exposes only its notification. A managed caller creates the Java object
 * through the no-argument constructor and reads the notification back through a Java method call.
 * Both steps resolve against the shared _members table.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationNewMessagePayload'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationNewMessagePayload", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationNewMessagePayload : global::Java.Lang.Object, global::Com.Pager.Sdk.IPagerPushNotificationPayload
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
		/// Wraps an existing Java instance for the runtime; no Java constructor runs.
		/// </summary>
		internal PagerPushNotificationNewMessagePayload (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationNewMessagePayload']/constructor[@name='PagerPushNotificationNewMessagePayload' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagerPushNotificationNewMessagePayload () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means this wrapper is being activated for a Java object that already
			// exists, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// A null argument array matches the Java ()V constructor signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationNewMessagePayload']/method[@name='notification' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notification", "()Lcom/pager/sdk/PagerNotification;", "")]
		public unsafe global::Com.Pager.Sdk.PagerNotification Notification ()
		{
			const string __id = "notification.()Lcom/pager/sdk/PagerNotification;";
			// Java virtual dispatch; the sealed class has no managed override path.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned local reference and releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Binds this managed type to its Java class path, which every id above is resolved
		/// against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationNewMessagePayload", typeof (global::Com.Pager.Sdk.PagerPushNotificationNewMessagePayload));
	}
}
