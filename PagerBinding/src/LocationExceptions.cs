/*
 * Exposes the Java LocationExceptions class, an IExceptions implementation, to C#. The
 * parameterless constructor creates the Java object. Handle(Throwable) passes a Java throwable to
 * the Java handle method and returns its PagerException result as a managed wrapper. Every call is
 * resolved through the JNI member table held in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationExceptions']"
	[global::Android.Runtime.Register("com/pager/sdk/LocationExceptions", DoNotGenerateAcw=true)]
	public sealed partial class LocationExceptions : global::Java.Lang.Object
		, global::Com.Pager.Sdk.IExceptions
	{
		/// <summary>
		/// Holds the Java class name and resolves the method IDs named by the "name.signature"
		/// strings below. If one of those strings does not match the Java class, the error only
		/// appears when that member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationExceptions", typeof (LocationExceptions));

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

		internal LocationExceptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationExceptions']/constructor[@name='LocationExceptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocationExceptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The method named Handle hides the inherited Handle property, so the peer's JNI
			// handle has to be read as base.Handle here. A non-zero value means a Java object is
			// already bound, and no second one is created.
			if (base.Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The class is sealed, so GetType() is always LocationExceptions. StartCreateInstance
			// returns the new reference, SetHandle binds it to this wrapper, and
			// FinishCreateInstance then completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationExceptions']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("handle", "(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;", "")]
		public unsafe global::Com.Pager.Sdk.PagerException Handle (global::Java.Lang.Throwable p0)
		{
			const string __id = "handle.(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper. A Java null
			// result comes back as null.
			var __rsp = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 alive until the Java call has returned, so its handle is not released while
			// Java is using it.
			GC.KeepAlive (p0);
			return __rsp;
		}

	}
}
