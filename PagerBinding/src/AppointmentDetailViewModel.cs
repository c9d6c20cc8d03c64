/*
 * Exposes the Java view model com/pager/sdk/AppointmentDetailViewModel to managed code. Its seven
 * string constants are copied here as C# constants, and its five instance fields are read and
 * written through JNI on every access. Its getters and action methods are called directly into the
 * Java class. The constructor hands Java a Bundle, an appointment repository, a keys repository
 * and a user, and the state stays in the Java object. Callers read LiveData and Uri values from
 * the getter properties and start loading, cancelling, rescheduling and chat history through the
 * void methods.
 */
using System;

using Android.Arch.Lifecycle;
using Android.Content;
using Android.OS;
using Android.Runtime;

using IO.Reactivex.Disposables;

using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentDetailViewModel", DoNotGenerateAcw=true)]
	public sealed class AppointmentDetailViewModel : global::Android.Arch.Lifecycle.ViewModel {
		/// <summary>
		/// Resolves every field and method below by its JNI name and signature. The string
		/// constants that follow are C# consts, so their values are compiled into each caller, and
		/// callers must be rebuilt whenever these values change.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentDetailViewModel", typeof (AppointmentDetailViewModel));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='APPOINTMENT_ID_KEY']"
		[global::Android.Runtime.Register ("APPOINTMENT_ID_KEY")]
		public const string AppointmentIdKey = (string) "appointmentId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='ENCOUNTER_INTENT_CANCEL']"
		[global::Android.Runtime.Register ("ENCOUNTER_INTENT_CANCEL")]
		public const string EncounterIntentCancel = (string) "cancel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='ENCOUNTER_INTENT_RESCHEDULE']"
		[global::Android.Runtime.Register ("ENCOUNTER_INTENT_RESCHEDULE")]
		public const string EncounterIntentReschedule = (string) "reschedule";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='ENCOUNTER_TYPE']"
		[global::Android.Runtime.Register ("ENCOUNTER_TYPE")]
		public const string EncounterType = (string) "appointment";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='EXTRA_APPOINTMENT']"
		[global::Android.Runtime.Register ("EXTRA_APPOINTMENT")]
		public const string ExtraAppointment = (string) "appointment:info";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='EXTRA_APPOINTMENT_ID']"
		[global::Android.Runtime.Register ("EXTRA_APPOINTMENT_ID")]
		public const string ExtraAppointmentId = (string) "appointment:id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='ORGANIZATION_HORIZON']"
		[global::Android.Runtime.Register ("ORGANIZATION_HORIZON")]
		public const string OrganizationHorizon = (string) "horizon";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='appointmentRepository']"
		[global::Android.Runtime.Register ("appointmentRepository")]
		public global::Com.Pager.Sdk.AppointmentRepository AppointmentRepository {
			get {
				// Each field ID joins the Java field name and its JNI type. If either differs from
				// the Java declaration, the lookup fails when the field is first accessed.
				const string __id = "appointmentRepository.Lcom/pager/sdk/AppointmentRepository;";

				// Every get reads the live Java field, so a value the Java side has stored is seen
				// here. No copy is kept on the managed side.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AppointmentRepository> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "appointmentRepository.Lcom/pager/sdk/AppointmentRepository;";
				// The write goes through a temporary local reference that is deleted once SetValue
				// returns, whether or not it throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='bundle']"
		[global::Android.Runtime.Register ("bundle")]
		public global::Android.OS.Bundle Bundle {
			// The Bundle is held in a Java field like the repository above, and each access
			// crosses JNI.
			get {
				const string __id = "bundle.Landroid/os/Bundle;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bundle.Landroid/os/Bundle;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='disposables']"
		[global::Android.Runtime.Register ("disposables")]
		public global::IO.Reactivex.Disposables.CompositeDisposable Disposables {
			// The getter returns the CompositeDisposable currently in the Java field. The setter
			// only swaps the field's reference and does not dispose the instance it replaces.
			get {
				const string __id = "disposables.Lio/reactivex/disposables/CompositeDisposable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.CompositeDisposable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "disposables.Lio/reactivex/disposables/CompositeDisposable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='keyRepository']"
		[global::Android.Runtime.Register ("keyRepository")]
		public global::Com.Pager.Sdk.KeysRepository KeyRepository {
			// The property is named KeyRepository while its type is KeysRepository. The JNI id
			// uses the Java field name keyRepository, which is what must stay in sync.
			get {
				const string __id = "keyRepository.Lcom/pager/sdk/KeysRepository;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.KeysRepository> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "keyRepository.Lcom/pager/sdk/KeysRepository;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/field[@name='user']"
		[global::Android.Runtime.Register ("user")]
		public global::Com.Pager.Sdk.PagerUser User {
			// Reads and writes the Java user field with the same pattern as the other fields: a
			// fresh wrapper on get, and a temporary local reference on set.
			get {
				const string __id = "user.Lcom/pager/sdk/PagerUser;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUser> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "user.Lcom/pager/sdk/PagerUser;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the runtime, which uses it with ThresholdType when
		/// it dispatches calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java AppointmentDetailViewModel that already exists. The
		/// transfer flag says whether this peer takes over the reference.
		/// </summary>
		internal AppointmentDetailViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/constructor[@name='AppointmentDetailViewModel' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.pager.sdk.AppointmentRepository'] and parameter[3][@type='com.pager.sdk.KeysRepository'] and parameter[4][@type='com.pager.sdk.PagerUser']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", "")]
		public unsafe AppointmentDetailViewModel (global::Android.OS.Bundle p0, global::Com.Pager.Sdk.AppointmentRepository p1, global::Com.Pager.Sdk.KeysRepository p2, global::Com.Pager.Sdk.PagerUser p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, construction stops here and no
			// second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Arguments follow the Java signature's order: Bundle, AppointmentRepository,
				// KeysRepository, PagerUser. A null argument is passed as a Java null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The Java object is allocated first, and this peer takes over the reference
				// before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", this, __args);
			} finally {
				// All four wrappers are kept alive until the constructor call has finished with
				// their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='cancelAppointment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAppointment", "()V", "")]
		public unsafe void CancelAppointment ()
		{
			// A nonvirtual call, so the Java class's own cancelAppointment runs even if a Java
			// subclass overrides it. The same holds for the other nonvirtual calls in this class.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancelAppointment.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='cancelVisit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("cancelVisit", "(Ljava/lang/String;)V", "")]
		public unsafe void CancelVisit (string p0)
		{
			// The visit string becomes a local reference that is deleted after the call, even if
			// the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancelVisit.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getAppointment' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData Appointment {
			[global::Android.Runtime.Register ("getAppointment", "()Landroid/arch/lifecycle/LiveData;", "GetGetAppointmentHandler")]
			get {
				// Each read of this property is a separate JNI call that returns a new managed
				// wrapper of the LiveData. Read it once and keep the reference when attaching
				// observers.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAppointment.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getActionOnAppointment' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData ActionOnAppointment {
			// The LiveData type here is not generic, so observers receive Java.Lang.Object values
			// and must cast them themselves.
			[global::Android.Runtime.Register ("getActionOnAppointment", "()Landroid/arch/lifecycle/LiveData;", "GetGetActionOnAppointmentHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActionOnAppointment.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getDirectionsUri' and count(parameter)=0]"
		public unsafe global::Android.Net.Uri DirectionsUri {
			[global::Android.Runtime.Register ("getDirectionsUri", "()Landroid/net/Uri;", "GetGetDirectionsUriHandler")]
			get {
				// Returns an Android Uri from the Java getter. The wrapper takes over the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDirectionsUri.()Landroid/net/Uri;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getLoadMapImage' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData LoadMapImage {
			[global::Android.Runtime.Register ("getLoadMapImage", "()Landroid/arch/lifecycle/LiveData;", "GetGetLoadMapImageHandler")]
			get {
				// Same pattern as Appointment: a nonvirtual getter call whose LiveData result is
				// wrapped for managed observers.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLoadMapImage.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getPhoneCallUri' and count(parameter)=0]"
		public unsafe global::Android.Net.Uri PhoneCallUri {
			[global::Android.Runtime.Register ("getPhoneCallUri", "()Landroid/net/Uri;", "GetGetPhoneCallUriHandler")]
			get {
				// Like DirectionsUri, the Uri is fetched from Java on every read, so repeated
				// reads each cross JNI.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPhoneCallUri.()Landroid/net/Uri;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getShowCancelDialog' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData ShowCancelDialog {
			[global::Android.Runtime.Register ("getShowCancelDialog", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowCancelDialogHandler")]
			get {
				// Each read calls getShowCancelDialog over JNI. The emitted values arrive untyped
				// and must be cast.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShowCancelDialog.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getShowChatHistory' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData ShowChatHistory {
			[global::Android.Runtime.Register ("getShowChatHistory", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowChatHistoryHandler")]
			get {
				// Each read calls getShowChatHistory over JNI and wraps the returned LiveData.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShowChatHistory.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getShowLoading' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData ShowLoading {
			[global::Android.Runtime.Register ("getShowLoading", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowLoadingHandler")]
			get {
				// Each read calls getShowLoading over JNI and wraps the returned LiveData. Its
				// values arrive untyped and must be cast.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShowLoading.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getShowRetry' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData ShowRetry {
			[global::Android.Runtime.Register ("getShowRetry", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowRetryHandler")]
			get {
				// Each read calls getShowRetry over JNI and wraps the returned LiveData.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShowRetry.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='getVisitCanceled' and count(parameter)=0]"
		public unsafe global::Android.Arch.Lifecycle.LiveData VisitCanceled {
			[global::Android.Runtime.Register ("getVisitCanceled", "()Landroid/arch/lifecycle/LiveData;", "GetGetVisitCanceledHandler")]
			get {
				// Each read calls getVisitCanceled over JNI and wraps the returned LiveData.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVisitCanceled.()Landroid/arch/lifecycle/LiveData;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='loadAppointment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadAppointment", "()V", "")]
		public unsafe void LoadAppointment ()
		{
			// Takes no arguments and returns nothing. Any results reach callers through the
			// LiveData properties above.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadAppointment.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='onCleared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCleared", "()V", "")]
		public unsafe void OnCleared ()
		{
			// Unlike the other action methods, this one uses virtual dispatch, so the most derived
			// Java onCleared runs. The Android ViewModel lifecycle calls onCleared when the view
			// model is no longer used.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCleared.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='openChatHistory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("openChatHistory", "()V", "")]
		public unsafe void OpenChatHistory ()
		{
			// A nonvirtual void call with no arguments and nothing to release afterwards.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("openChatHistory.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel']/method[@name='rescheduleAppointment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rescheduleAppointment", "()V", "")]
		public unsafe void RescheduleAppointment ()
		{
			// A nonvirtual call into the Java class's own rescheduleAppointment.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("rescheduleAppointment.()V", this, null);
		}

		/// <summary>
		/// Wraps the nested Java class AppointmentDetailViewModel$Companion. It has its own member
		/// table and a public no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/AppointmentDetailViewModel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// This table hides the outer _members inside Companion, so its constructor resolves
			/// against the nested class and not the view model.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentDetailViewModel$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModel.Companion']/constructor[@name='AppointmentDetailViewModel.Companion' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Companion ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already bound to this peer, construction stops here and no
				// second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes no arguments, so null is passed for the argument array.
				// This peer takes over the new object's reference before construction is finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
