/*
 * Wraps a Java repository whose queries return RxJava Single or Completable objects rather than
 * finished results. Each property getter and method passes this object's handle, plus any string
 * arguments, to a Java method found through _members by name and signature, then wraps the
 * returned reference. The managed side fetches and caches no data. String arguments become
 * temporary Java strings that are deleted after the call. The user field is read and written
 * directly on the Java object, so a value set here is what later Java calls see.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentRepository", DoNotGenerateAcw=true)]
	public sealed class AppointmentRepository : global::Java.Lang.Object {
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
		/// Wraps an existing Java repository handle; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		internal AppointmentRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The method names and signatures used below must match the Java class exactly, or the
		/// lookup fails when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentRepository", typeof (AppointmentRepository));
		public unsafe global::IO.Reactivex.Single AllAppointments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']/method[@name='getAllAppointments' and count(parameter)=0]"
			[Register ("getAllAppointments", "()Lio/reactivex/Single;", "GetGetAllAppointmentsHandler")]
			get  {
				const string __id = "getAllAppointments.()Lio/reactivex/Single;";
				try {
					// Nonvirtual invocation runs this class's own getAllAppointments body, not an
					// override from a Java subclass. Each read of the property calls the Java
					// getter again.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::IO.Reactivex.Single Appointments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']/method[@name='getAppointments' and count(parameter)=0]"
			[Register ("getAppointments", "()Lio/reactivex/Single;", "GetGetAppointmentsHandler")]
			get  {
				const string __id = "getAppointments.()Lio/reactivex/Single;";
				try {
					// Same call shape as AllAppointments but calls the separate Java method
					// getAppointments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("user")]
		public PagerUser User {
			// Reads the Java user field directly, bypassing any getter; the wrapper takes
			// ownership of the returned local reference.
			get { return global::Java.Lang.Object.GetObject<PagerUser> (_members.InstanceFields.GetObjectValue ("user.Lcom/pager/sdk/PagerUser;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The temporary local reference is deleted in finally whether or not SetValue
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("user.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::IO.Reactivex.Single Visits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']/method[@name='getVisits' and count(parameter)=0]"
			[Register ("getVisits", "()Lio/reactivex/Single;", "GetGetVisitsHandler")]
			get  {
				const string __id = "getVisits.()Lio/reactivex/Single;";
				try {
					// Each read of Visits calls getVisits again nonvirtually and wraps the new
					// result.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']/method[@name='cancelVisit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("cancelVisit", "(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable CancelVisit (string p0, string p1)
		{
			const string __id = "cancelVisit.(Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Completable;";
			// Both strings are converted before the try. Their two local references are released
			// together in finally after the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The managed side adds no error handling here, so a Java exception thrown by
				// cancelVisit surfaces as a managed exception from this call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentRepository']/method[@name='getAppointment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAppointment", "(Ljava/lang/String;)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single GetAppointment (string p0)
		{
			const string __id = "getAppointment.(Ljava/lang/String;)Lio/reactivex/Single;";
			// The id becomes a Java string for the single argument and is released in finally once
			// getAppointment has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
