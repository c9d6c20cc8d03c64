/*
 * Wraps a Java payload object built from one string and exposes its appointmentId method. The
 * constructor copies the managed string into a Java string, passes it to the Java constructor, and
 * then releases the temporary reference. AppointmentId makes the reverse trip, turning the
 * returned Java string back into a managed one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentReminderDataPayload']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentReminderDataPayload", DoNotGenerateAcw=true)]
	public sealed class AppointmentReminderDataPayload : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// The runtime uses this to wrap an existing Java payload without running the Java
		/// constructor.
		/// </summary>
		internal AppointmentReminderDataPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentReminderDataPayload", typeof (AppointmentReminderDataPayload));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentReminderDataPayload']/constructor[@name='AppointmentReminderDataPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AppointmentReminderDataPayload (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime is wrapping an existing Java object, construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a local Java string reference. The finally below deletes it
			// whether construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentReminderDataPayload']/method[@name='appointmentId' and count(parameter)=0]"
		[Register ("appointmentId", "()Ljava/lang/String;", "")]
		public unsafe string AppointmentId ()
		{
			const string __id = "appointmentId.()Ljava/lang/String;";
				// appointmentId is called with virtual dispatch. TransferLocalRef lets GetString
				// free the returned local reference after copying its characters into a managed
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
