/*
 * Wraps a Java ViewModelProvider factory that is built with an AppointmentRepository and creates
 * view models on request. The repository sits in a Java field that the Repository property reads
 * and writes directly. Create passes the requested class to the Java create method and returns
 * whatever that method produces. Construct the factory first, because both members pass its handle
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModelFactory']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentsViewModelFactory", DoNotGenerateAcw=true)]
	public sealed class AppointmentsViewModelFactory : global::Java.Lang.Object, global::Android.Arch.Lifecycle.ViewModelProvider.IFactory {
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

		internal AppointmentsViewModelFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentsViewModelFactory", typeof (AppointmentsViewModelFactory));
		[Register ("repository")]
		public AppointmentRepository Repository {
			// The field read bypasses any getter; the wrapper takes ownership of the returned
			// local reference.
			get { return global::Java.Lang.Object.GetObject<AppointmentRepository> (_members.InstanceFields.GetObjectValue ("repository.Lcom/pager/sdk/AppointmentRepository;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The temporary local reference is released in finally even when SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("repository.Lcom/pager/sdk/AppointmentRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModelFactory']/constructor[@name='AppointmentsViewModelFactory' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.AppointmentRepository']]"
		[Register (".ctor", "(Lcom/pager/sdk/AppointmentRepository;)V", "")]
		public unsafe AppointmentsViewModelFactory (AppointmentRepository p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No second Java object is created when the runtime is wrapping one that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null repository reaches the Java constructor as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/AppointmentRepository;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/AppointmentRepository;)V", this, __args);
			// Keeps the repository wrapper alive until Java has finished using its handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentsViewModelFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("create", "(Ljava/lang/Class;)Landroid/arch/lifecycle/ViewModel;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] { "T extends android.arch.lifecycle.ViewModel" })]
		public unsafe global::Java.Lang.Object Create (global::Java.Lang.Class p0)
		{
			const string __id = "create.(Ljava/lang/Class;)Landroid/arch/lifecycle/ViewModel;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual dispatch selects the Java implementation. The result is typed
			// Java.Lang.Object because the generic T is erased, so callers convert it to the
			// view-model type they requested.
			global::Java.Lang.Object __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

	}
}
