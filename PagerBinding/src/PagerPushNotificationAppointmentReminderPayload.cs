/*
 * Wraps a Java appointment-reminder payload object so managed code can build one from a string and
 * an AppointmentReminderDataPayload, then read back its notification, data payload and type
 * string. Every member goes through the shared _members table, which resolves the Java class and
 * looks up the constructor and methods by name plus JNI signature. The class_ref, JniPeerMembers
 * and Threshold overrides hand that same table to the Java.Lang.Object base. Construction happens
 * in three steps: StartCreateInstance allocates the Java object, SetHandle binds it to this
 * wrapper, and FinishCreateInstance runs the Java constructor.
 */
namespace Com.Pager.Sdk
{
	// Java class: 'com/pager/sdk/PagerPushNotificationAppointmentReminderPayload'
	[global::Android.Runtime.Register ("com/pager/sdk/PagerPushNotificationAppointmentReminderPayload", DoNotGenerateAcw=true)]
	public sealed class PagerPushNotificationAppointmentReminderPayload : global::Java.Lang.Object, global::Com.Pager.Sdk.IPagerPushNotificationPayload
	{
		/// <summary>
		/// Raw JNI class handle resolved through _members; 'new' hides the base class's class_ref,
		/// so code naming this type gets this Java class rather than the base's.
		/// </summary>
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

		internal PagerPushNotificationAppointmentReminderPayload (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationAppointmentReminderPayload']/constructor[@name='PagerPushNotificationAppointmentReminderPayload' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.AppointmentReminderDataPayload']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/pager/sdk/AppointmentReminderDataPayload;)V", "")]
		public unsafe PagerPushNotificationAppointmentReminderPayload (string p0, global::Com.Pager.Sdk.AppointmentReminderDataPayload p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists and this wrapper is being
			// activated for it, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The Java string is a JNI local reference; the finally block deletes it whether
			// construction succeeds or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null p1 is passed as a zero handle, which Java receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/AppointmentReminderDataPayload;)V", ((object) this).GetType (), __args);
				// The handle has to be bound before FinishCreateInstance, because that call runs
				// the Java constructor against this wrapper's instance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/AppointmentReminderDataPayload;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's wrapper reachable until the Java call has returned, since only its
				// raw handle was placed in the argument array.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationAppointmentReminderPayload']/method[@name='notification' and count(parameter)=0]"
		[global::Android.Runtime.Register ("notification", "()Lcom/pager/sdk/PagerNotification;", "")]
		public unsafe global::Com.Pager.Sdk.PagerNotification Notification ()
		{
			const string __id = "notification.()Lcom/pager/sdk/PagerNotification;";
			// Dispatched through Java's ordinary virtual lookup; the class is sealed, so no
			// managed override can intercept the call.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the wrapper lookup, which
			// releases it once the object is wrapped.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerNotification> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationAppointmentReminderPayload']/method[@name='payload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("payload", "()Lcom/pager/sdk/AppointmentReminderDataPayload;", "")]
		public unsafe global::Com.Pager.Sdk.AppointmentReminderDataPayload Payload ()
		{
			const string __id = "payload.()Lcom/pager/sdk/AppointmentReminderDataPayload;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AppointmentReminderDataPayload> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerPushNotificationAppointmentReminderPayload']/method[@name='type' and count(parameter)=0]"
		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "")]
		public unsafe string Type ()
		{
			const string __id = "type.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java string to a managed string and releases its local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Binds the Java class path to this managed type, and every id string above is resolved
		/// against it. The path must therefore name the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/PagerPushNotificationAppointmentReminderPayload", typeof (global::Com.Pager.Sdk.PagerPushNotificationAppointmentReminderPayload));
	}
}
