/*
 * Wraps a Java keys task that holds a KeysRepository. The constructor passes the repository to the
 * Java constructor, and the KeysRepository property reads or replaces that field. Exec calls Java
 * exec and wraps the resulting RxJava Maybe, which emits at most one value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealKeysTask']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealKeysTask", DoNotGenerateAcw=true)]
	public sealed partial class RealKeysTask : global::Java.Lang.Object, global::Com.Pager.Sdk.IGetKeysTask {

		[Register ("keysRepository")]
		public global::Com.Pager.Sdk.KeysRepository KeysRepository {
			get {
				// Reads the Java repository field into a managed KeysRepository wrapper.
				return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.KeysRepository> (_members.InstanceFields.GetObjectValue ("keysRepository.Lcom/pager/sdk/KeysRepository;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference is deleted in finally after the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("keysRepository.Lcom/pager/sdk/KeysRepository;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	public partial class RealKeysTask {
		/// <summary>
		/// Lookup table for the task's Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealKeysTask", typeof (RealKeysTask));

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

		/// <summary>
		/// Wraps an existing Java task object according to the transfer mode.
		/// </summary>
		internal RealKeysTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealKeysTask']/constructor[@name='RealKeysTask' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.KeysRepository']]"
		[Register (".ctor", "(Lcom/pager/sdk/KeysRepository;)V", "")]
		public unsafe RealKeysTask (global::Com.Pager.Sdk.KeysRepository p0)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor taking one KeysRepository.
			const string __id = "(Lcom/pager/sdk/KeysRepository;)V";

			// An existing handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// Casting to object makes the null check a plain reference test. A null p0 is passed
			// as a Java null.
			__args [0] = new Java.Interop.JniArgumentValue ((((object) p0) == null) ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 reachable until the constructor call has used its handle.
			global::System.GC.KeepAlive (p0);
		}

		[Register ("exec", "()Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Exec ()
		{
			const string __id = "exec.()Lio/reactivex/Maybe;";

			// Calls Java exec. The returned Maybe reference is wrapped with ownership passed over.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
