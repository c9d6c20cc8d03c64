/*
 * Lets managed code build a Java view-model factory, read and replace its four Java fields, and
 * ask it for view models. Every member forwards to the Java object through the shared static
 * _members table, which finds fields and methods by name and JNI signature. The managed object
 * holds only a handle to that Java object. The constructor must run, or the runtime must supply a
 * handle through the internal constructor, before any property or Create call, because each call
 * passes this handle to JNI. Property reads wrap whatever the Java fields hold at that moment, so
 * nothing is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModelFactory']"
	[global::Android.Runtime.Register ("com/pager/sdk/AppointmentDetailViewModelFactory", DoNotGenerateAcw=true)]
	public sealed class AppointmentDetailViewModelFactory : global::Java.Lang.Object, global::Android.Arch.Lifecycle.ViewModelProvider.IFactory {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both name this exact class; the runtime compares them
		/// with an instance's real type when it chooses between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal AppointmentDetailViewModelFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. Every field and method lookup below goes
		/// through this one table, and the name must match the Java class exactly or lookups fail
		/// on first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AppointmentDetailViewModelFactory", typeof (AppointmentDetailViewModelFactory));
		[Register ("appointmentRepository")]
		public AppointmentRepository AppointmentRepository {
			// Reads the Java field itself rather than calling a getter; TransferLocalRef hands the
			// returned local reference to the wrapper, which then releases it.
			get { return global::Java.Lang.Object.GetObject<AppointmentRepository> (_members.InstanceFields.GetObjectValue ("appointmentRepository.Lcom/pager/sdk/AppointmentRepository;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A temporary local reference is made for the value and deleted in finally, so it
				// is freed even if SetValue throws; the Java field keeps its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("appointmentRepository.Lcom/pager/sdk/AppointmentRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("bundle")]
		public global::Android.OS.Bundle Bundle {
			// Same direct field read as AppointmentRepository, here for the Bundle field.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceFields.GetObjectValue ("bundle.Landroid/os/Bundle;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bundle.Landroid/os/Bundle;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("keyRepository")]
		public KeysRepository KeyRepository {
			// Same direct field read, for keyRepository; the managed property name differs from
			// the Java field name, and the string must keep the Java one.
			get { return global::Java.Lang.Object.GetObject<KeysRepository> (_members.InstanceFields.GetObjectValue ("keyRepository.Lcom/pager/sdk/KeysRepository;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("keyRepository.Lcom/pager/sdk/KeysRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("user")]
		public PagerUser User {
			get { return global::Java.Lang.Object.GetObject<PagerUser> (_members.InstanceFields.GetObjectValue ("user.Lcom/pager/sdk/PagerUser;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("user.Lcom/pager/sdk/PagerUser;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModelFactory']/constructor[@name='AppointmentDetailViewModelFactory' and count(parameter)=4 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.pager.sdk.AppointmentRepository'] and parameter[3][@type='com.pager.sdk.KeysRepository'] and parameter[4][@type='com.pager.sdk.PagerUser']]"
		[Register (".ctor", "(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", "")]
		public unsafe AppointmentDetailViewModelFactory (global::Android.OS.Bundle p0, AppointmentRepository p1, KeysRepository p2, PagerUser p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is wrapping an existing Java object; in
			// that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null argument becomes a zero handle, which Java receives as null. The four slots
			// follow the Java constructor order: Bundle, AppointmentRepository, KeysRepository,
			// PagerUser.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// StartCreateInstance and FinishCreateInstance must get the same signature string.
			// SetHandle sits between them so the wrapper owns the new Java object before creation
			// is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;Lcom/pager/sdk/AppointmentRepository;Lcom/pager/sdk/KeysRepository;Lcom/pager/sdk/PagerUser;)V", this, __args);
			// Keeps each argument wrapper reachable until the JNI calls have returned, so the
			// handles stored in __args are not released by a collection partway through.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AppointmentDetailViewModelFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("create", "(Ljava/lang/Class;)Landroid/arch/lifecycle/ViewModel;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] { "T extends android.arch.lifecycle.ViewModel" })]
		public unsafe global::Java.Lang.Object Create (global::Java.Lang.Class p0)
		{
			// create is called with virtual dispatch, so the Java class's own implementation
			// decides which view model to build from the Class argument.
			const string __id = "create.(Ljava/lang/Class;)Landroid/arch/lifecycle/ViewModel;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java generic T is erased, so the result comes back as Java.Lang.Object; callers
			// convert it, for example with JavaCast, to the view-model type they asked for.
			global::Java.Lang.Object __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __rm;
		}

	}
}
