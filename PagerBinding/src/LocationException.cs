/*
 * Exposes the Java exception com.pager.sdk.LocationException to .NET. The public constructor
 * builds a Java throwable from a message and an optional Java cause, and the static _members table
 * supplies the class and constructor lookups. Message texts for it are the constants in the other
 * half of the partial class.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0108
#pragma warning disable 1591

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationException']"
	[global::Android.Runtime.Register ("com/pager/sdk/LocationException", DoNotGenerateAcw=true)]
	public sealed partial class LocationException : global::Java.Lang.Exception {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationException']/constructor[@name='LocationException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public unsafe LocationException (string p0, global::Java.Lang.Exception p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only if a Java object was already attached during base construction; in
			// that case no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the message into a Java string; its local reference is freed in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The cause is passed as a Throwable handle, or as Java null when p1 is null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				global::Java.Interop.JniObjectReference r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", GetType (), __args);
				SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the message string's local reference never
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationException", typeof (LocationException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java LocationException without creating a new one.
		/// </summary>
		internal LocationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
