/*
 * Wraps the sealed Java class com/pager/sdk/Compressor as an OkHttp interceptor. The parameterless
 * constructor creates the Java object and binds it to this peer. Intercept passes the chain's
 * handle to the Java intercept method and wraps the Response it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='Compressor']"
	[global::Android.Runtime.Register ("com/pager/sdk/Compressor", DoNotGenerateAcw=true)]
	public sealed class Compressor : global::Java.Lang.Object, global::Square.OkHttp3.IInterceptor {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Compressor", typeof (Compressor));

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
		/// Wraps an existing Java Compressor; transfer says whether this peer takes ownership of
		/// the reference.
		/// </summary>
		internal Compressor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='Compressor']/constructor[@name='Compressor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Compressor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No arguments are marshalled, so null stands for the empty argument list, and the
				// finally block has nothing to release.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Compressor']/method[@name='intercept' and count(parameter)=1 and parameter[1][@type='okhttp3.Interceptor.Chain']]"
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "")]
		public unsafe global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain p0)
		{
			const string __id = "intercept.(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Response wrapper takes ownership of the returned local reference through
				// TransferLocalRef. A null result from Java yields a null Response.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
