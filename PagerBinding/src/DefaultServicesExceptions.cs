/*
 * Wraps a sealed Java exception-handling class as a managed peer derived from BaseExceptions,
 * whose one bound method turns an HttpException into a PagerException by calling into Java. The
 * default constructor creates the Java object through the _members table, and HttpExceptionHandler
 * then invokes the Java method on that object and wraps the reference it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultServicesExceptions']"
	[global::Android.Runtime.Register ("com/pager/sdk/DefaultServicesExceptions", DoNotGenerateAcw=true)]
	public sealed class DefaultServicesExceptions : global::Com.Pager.Sdk.BaseExceptions {
		/// <summary>
		/// Lookup table for this Java class, used by the constructor and by HttpExceptionHandler.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/DefaultServicesExceptions", typeof (DefaultServicesExceptions));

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
		/// Internal, so only this assembly can wrap an existing Java reference of this class.
		/// </summary>
		internal DefaultServicesExceptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultServicesExceptions']/constructor[@name='DefaultServicesExceptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultServicesExceptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The cast selects Java.Lang.Object's Handle; a nonzero value means the Java object
			// already exists, so no second object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultServicesExceptions']/method[@name='httpExceptionHandler' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.HttpException']]"
		[Register ("httpExceptionHandler", "(Lcom/pager/sdk/HttpException;)Lcom/pager/sdk/PagerException;", "")]
		public override unsafe global::Com.Pager.Sdk.PagerException HttpExceptionHandler (global::Com.Pager.Sdk.HttpException p0)
		{
			const string __id = "httpExceptionHandler.(Lcom/pager/sdk/HttpException;)Lcom/pager/sdk/PagerException;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				// TransferLocalRef gives the returned local reference to the new wrapper, and a
				// null Java result comes back as null.
				global::Com.Pager.Sdk.PagerException __result = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Keeps the argument wrapper alive until Java has returned.
				GC.KeepAlive (p0);
			}
		}
	}
}
