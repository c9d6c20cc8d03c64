/*
 * Wraps a Java push-notification payload that implements IPagerPushNotificationPayload and is
 * built around an EncounterContextDataPayload. A managed caller constructs it from that data
 * payload, which is passed to Java only as a handle. The caller can then read back the
 * notification and the data payload through Java method calls. The constructor and both methods
 * are resolved through the shared _members table by name and JNI signature.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationEncounterContextPayload'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationEncounterContextPayload", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationEncounterContextPayload : global::Java.Lang.Object, global::Com.Pager.Sdk.IPagerPushNotificationPayload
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
		/// Used by the runtime to wrap a Java instance that already exists, without running a Java
		/// constructor.
		/// </summary>
		internal PagerPushNotificationEncounterContextPayload (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContextPayload']/constructor[@name='PagerPushNotificationEncounterContextPayload' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.EncounterContextDataPayload']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/EncounterContextDataPayload;)V", "")]
		public unsafe PagerPushNotificationEncounterContextPayload (global::Com.Pager.Sdk.EncounterContextDataPayload p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is being activated for a Java object that
			// already exists, so no new one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null data payload is passed as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/EncounterContextDataPayload;)V", ((object) this).GetType (), __args);
			// The handle must be bound before FinishCreateInstance invokes the Java constructor on
			// this instance.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/EncounterContextDataPayload;)V", this, __args);
			// Keeps p0's wrapper alive until the Java constructor returns, since only its handle
			// was passed.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContextPayload']/method[@name='notification' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notification", "()Lcom/pager/sdk/PagerNotification;", "")]
		public unsafe global::Com.Pager.Sdk.PagerNotification Notification ()
		{
			const string __id = "notification.()Lcom/pager/sdk/PagerNotification;";
			// Dispatched through Java's virtual lookup; the sealed class offers no managed
			// override path.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference is handed to the wrapper and released after wrapping.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationEncounterContextPayload']/method[@name='payload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("payload", "()Lcom/pager/sdk/EncounterContextDataPayload;", "")]
		public unsafe global::Com.Pager.Sdk.EncounterContextDataPayload Payload ()
		{
			const string __id = "payload.()Lcom/pager/sdk/EncounterContextDataPayload;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The object returned here is wrapped from whatever the Java method returns, not taken
			// from the managed argument given to the constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.EncounterContextDataPayload> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Ties this managed type to the Java class path that all the ids above are looked up in.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationEncounterContextPayload", typeof (global::Com.Pager.Sdk.PagerPushNotificationEncounterContextPayload));
	}
}
