/*
 * Wraps the Java DataTextResponse class so managed code can build one from a string and read its
 * text back. Construction and the Text call both resolve the Java class and its members through
 * the shared _members table. Strings cross into Java as local references that are freed right
 * after use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <java-name>
	/// com/pager/sdk/DataTextResponse
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/DataTextResponse", DoNotGenerateAcw=true)]
	public sealed class DataTextResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared member table; it hides the base
		/// class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the handle and its ownership mode go straight to the base
		/// class.
		/// </summary>
		internal DataTextResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/pager/sdk/DataTextResponse", typeof (DataTextResponse));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='DataTextResponse']/constructor[@name='DataTextResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataTextResponse (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this peer, so returning
			// here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The peer takes ownership of the new local reference, so it must not be deleted
				// here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("text", "()Ljava/lang/String;", "")]
		public unsafe string Text ()
		{
			const string __id = "text.()Ljava/lang/String;";
			// Dispatches to the Java text() method; GetString turns the returned local reference
			// into a .NET string and releases that reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
