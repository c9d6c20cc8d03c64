/*
 * Wraps a Java ViewModel that holds an AppointmentRepository and a CompositeDisposable in fields
 * and exposes several LiveData objects through getters. The constructor takes the repository.
 * FetchAppointments and InvokeScheduleAnAppointment run Java methods and return nothing. The
 * LiveData getters hand back Java-side objects that callers can observe. OnCleared forwards the
 * ViewModel lifecycle hook to Java. All calls go through the shared _members table to the single
 * Java instance this wrapper holds. The nested Companion class wraps a separate Java companion
 * object with its own table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentsViewModel", DoNotGenerateAcw=true)]
	public sealed class AppointmentsViewModel : global::Android.Arch.Lifecycle.ViewModel {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members name this exact class; the runtime compares them with an
		/// instance's real type when it picks the dispatch path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java view model without running the Java constructor.
		/// </summary>
		internal AppointmentsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This class's one lookup table; every field and method access below resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentsViewModel", typeof (AppointmentsViewModel));
		/// <summary>
		/// Both constants are C# const values, so their strings are copied into any assembly that
		/// uses them when that assembly is built. A changed value reaches such callers only after
		/// they are rebuilt.
		/// </summary>
		[Register ("ENCOUNTER_INTENT")]
		public const string EncounterIntent = (string) "ask_non_medical_question";

		[Register ("ENCOUNTER_TYPE")]
		public const string EncounterType = (string) "general";

		[Register ("disposables")]
		public global::IO.Reactivex.Disposables.CompositeDisposable Disposables {
			// Reads the Java disposables field directly. Replacing it through the setter makes
			// Java code see the new container, and anything already added to the old container
			// stays in the old one.
			get { return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.CompositeDisposable> (_members.InstanceFields.GetObjectValue ("disposables.Lio/reactivex/disposables/CompositeDisposable;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference is released in finally even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("disposables.Lio/reactivex/disposables/CompositeDisposable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("repository")]
		public AppointmentRepository Repository {
			// Reads the Java repository field itself rather than calling a getter.
			get { return global::Java.Lang.Object.GetObject<AppointmentRepository> (_members.InstanceFields.GetObjectValue ("repository.Lcom/pager/sdk/AppointmentRepository;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("repository.Lcom/pager/sdk/AppointmentRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/constructor[@name='AppointmentsViewModel' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.AppointmentRepository']]"
		[Register (".ctor", "(Lcom/pager/sdk/AppointmentRepository;)V", "")]
		public unsafe AppointmentsViewModel (AppointmentRepository p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is wrapping an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null repository is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Start, SetHandle and Finish must stay in this order with the same signature string,
			// so the wrapper holds the new Java object before creation completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/AppointmentRepository;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/AppointmentRepository;)V", this, __args);
			// Keeps p0 reachable until the Java constructor has returned, so its handle in __args
			// stays valid.
			GC.KeepAlive (p0);
		}

		public unsafe global::Android.Arch.Lifecycle.LiveData AppointmentSelected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='getAppointmentSelected' and count(parameter)=0]"
			[Register ("getAppointmentSelected", "()Landroid/arch/lifecycle/LiveData;", "GetGetAppointmentSelectedHandler")]
			get  {
				const string __id = "getAppointmentSelected.()Landroid/arch/lifecycle/LiveData;";
				try {
					// Each read calls the Java getter again. The LiveData comes back as the
					// untyped wrapper, so the managed side does not check the type of the values
					// it carries.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Android.Arch.Lifecycle.LiveData Appointments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='getAppointments' and count(parameter)=0]"
			[Register ("getAppointments", "()Landroid/arch/lifecycle/LiveData;", "GetGetAppointmentsHandler")]
			get  {
				const string __id = "getAppointments.()Landroid/arch/lifecycle/LiveData;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Android.Arch.Lifecycle.LiveData ScheduleAnAppointment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='getScheduleAnAppointment' and count(parameter)=0]"
			[Register ("getScheduleAnAppointment", "()Landroid/arch/lifecycle/LiveData;", "GetGetScheduleAnAppointmentHandler")]
			get  {
				const string __id = "getScheduleAnAppointment.()Landroid/arch/lifecycle/LiveData;";
				try {
					// getScheduleAnAppointment is a different Java method from
					// scheduleAnAppointment, which InvokeScheduleAnAppointment calls.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Android.Arch.Lifecycle.LiveData ShowLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='getShowLoading' and count(parameter)=0]"
			[Register ("getShowLoading", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowLoadingHandler")]
			get  {
				const string __id = "getShowLoading.()Landroid/arch/lifecycle/LiveData;";
				try {
					// Same nonvirtual getter pattern; observers attach to the returned LiveData,
					// not to this property.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Android.Arch.Lifecycle.LiveData ShowRetry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='getShowRetry' and count(parameter)=0]"
			[Register ("getShowRetry", "()Landroid/arch/lifecycle/LiveData;", "GetGetShowRetryHandler")]
			get  {
				const string __id = "getShowRetry.()Landroid/arch/lifecycle/LiveData;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='fetchAppointments' and count(parameter)=0]"
		[Register ("fetchAppointments", "()V", "")]
		public unsafe void FetchAppointments ()
		{
			const string __id = "fetchAppointments.()V";
			try {
				// Nonvirtual call to this class's fetchAppointments body. It returns nothing, so
				// any effect can only be seen through the Java object's state, such as the
				// LiveData getters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='onCleared' and count(parameter)=0]"
		[Register ("onCleared", "()V", "")]
		public unsafe void OnCleared ()
		{
			const string __id = "onCleared.()V";
			try {
				// Unlike the other calls here, onCleared uses virtual dispatch, so the Java
				// runtime chooses the implementation from the object's actual class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel']/method[@name='scheduleAnAppointment' and count(parameter)=0]"
		[Register ("scheduleAnAppointment", "()V", "")]
		public unsafe void InvokeScheduleAnAppointment ()
		{
			// The Invoke prefix keeps this method apart from the ScheduleAnAppointment property,
			// which reads LiveData through a different Java getter.
			const string __id = "scheduleAnAppointment.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel.Companion']"
		[global::Android.Runtime.Register ("com/pager/sdk/AppointmentsViewModel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name uses $ for the Java nested class. Inside Companion this _members hides
			/// the outer class's table, so lookups here resolve against the companion class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentsViewModel$Companion", typeof (AppointmentsViewModel.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModel.Companion']/constructor[@name='AppointmentsViewModel.Companion' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Companion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skipped when the runtime is wrapping an existing Java companion object.
				if (Handle != IntPtr.Zero)
					return;

				// A no-argument constructor, so null is passed instead of an argument array to
				// both creation calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}

}
