/*
 * Wraps the Java class com/pager/sdk/WorkerThread so managed code can create one, call its execute
 * and loop methods, and read or write its handler and wasLooperNull fields. Every call goes
 * through the shared _members table, which finds each Java member by the name-and-signature string
 * kept in a local __id constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	[global::Android.Runtime.Register ("com/pager/sdk/WorkerThread", DoNotGenerateAcw=true)]
	public sealed class WorkerThread : Java.Lang.Object, IThread, Android.Runtime.IJavaObject, IDisposable {

	/// <summary>
	/// Built once for the type and shared by every instance; the class name here must match the
	/// Java class, or member lookups fail at run time.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/WorkerThread", typeof (WorkerThread));

	internal static IntPtr class_ref {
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
	/// Wraps a Java object that already exists; transfer decides whether this wrapper takes over
	/// the given reference.
	/// </summary>
	internal WorkerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='WorkerThread']/constructor[@name='WorkerThread' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe WorkerThread () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A handle is already present when a Java object is attached, and creating a second one
		// here would replace it, so construction stops.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
		// The handle is attached between the start and finish calls so that FinishCreateInstance
		// runs the Java constructor on the object this wrapper now owns.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='WorkerThread']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[Register ("execute", "(Ljava/lang/Runnable;)V", "")]
	public unsafe void Execute (Java.Lang.IRunnable p0)
	{
		const string __id = "execute.(Ljava/lang/Runnable;)V";

		var __args = stackalloc JniArgumentValue [1];
		// A null runnable is passed to Java as a null reference.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		// Keeps p0 reachable until the Java call returns, so its handle cannot be released while
		// Java still uses it.
		GC.KeepAlive (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='WorkerThread']/method[@name='loop' and count(parameter)=0]"
	[Register ("loop", "()V", "")]
	public unsafe void Loop ()
	{
		const string __id = "loop.()V";

		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='WorkerThread']/field[@name='handler']"
	[Register ("handler")]
	public Android.OS.Handler Handler {
		get {
			const string __id = "handler.Landroid/os/Handler;";

			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// Takes ownership of the local reference from the field read; a null field gives null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "handler.Landroid/os/Handler;";

			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Frees the temporary local reference in every case, including when SetValue
				// throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='WorkerThread']/field[@name='wasLooperNull']"
	[Register ("wasLooperNull")]
	public bool WasLooperNull {
		get {
			const string __id = "wasLooperNull.Z";

			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "wasLooperNull.Z";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	}
}
