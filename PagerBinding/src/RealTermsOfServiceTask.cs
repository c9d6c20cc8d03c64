/*
 * Binds the Java class com/pager/sdk/RealTermsOfServiceTask, which keeps a
 * TermsOfServiceRepository in its tosRepository field and exposes exec, returning an RxJava
 * Observable. The managed constructor passes the repository to the Java constructor. The property
 * reads and writes the Java field directly. Exec wraps whatever Observable Java returns. All
 * lookups go through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Implementation of <c>TermsOfServiceTask</c> interface.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/RealTermsOfServiceTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/RealTermsOfServiceTask", DoNotGenerateAcw=true)]
	public sealed partial class RealTermsOfServiceTask : global::Java.Lang.Object, global::Com.Pager.Sdk.ITermsOfServiceTask {
		/// <summary>
		/// Raw handle of the Java class, from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells Java.Lang.Object which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when a Java reference is turned into this managed type.
		/// </summary>
		internal RealTermsOfServiceTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// tosRepository
		/// </java-name>
		[global::Android.Runtime.Register ("tosRepository")]
		public global::Com.Pager.Sdk.TermsOfServiceRepository TosRepository {
			get {
				// Each read fetches the Java field again and wraps the result; a null field stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.TermsOfServiceRepository> (_members.InstanceFields.GetObjectValue ("tosRepository.Lcom/pager/sdk/TermsOfServiceRepository;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local reference for the new value, deleted in finally even if the
				// write fails.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tosRepository.Lcom/pager/sdk/TermsOfServiceRepository;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealTermsOfServiceTask']/constructor[@name='RealTermsOfServiceTask' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.TermsOfServiceRepository']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/TermsOfServiceRepository;)V", "")]
		public unsafe RealTermsOfServiceTask (global::Com.Pager.Sdk.TermsOfServiceRepository p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already built, so nothing more is done.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Only a borrowed handle is passed, so there are no local references to free and no
			// try/finally; a null repository goes through as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/TermsOfServiceRepository;)V", ((object) this).GetType (), __args);
			// The handle is set between starting and finishing creation so FinishCreateInstance
			// completes the Java constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/TermsOfServiceRepository;)V", this, __args);
			// Keeps the repository wrapper alive until the Java constructor has returned.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealTermsOfServiceTask']/method[@name='exec' and count(parameter)=0]"
		[global::Android.Runtime.Register ("exec", "()Lio/reactivex/Observable;", "")]
		public unsafe global::IO.Reactivex.Observable Exec ()
		{
			const string __id = "exec.()Lio/reactivex/Observable;";
			// With no arguments, null replaces the argument array; the Observable's local
			// reference is taken over by the returned wrapper, and a Java null gives null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealTermsOfServiceTask", typeof (RealTermsOfServiceTask));
	}
}
