/*
 * Exposes the Java LocationResponse class, built from two strings and read back through Lat() and
 * Lng(). Instances come either from the static Create factory, which calls the Java static create
 * method, or from the two-string constructor. Both paths convert the .NET strings to Java strings
 * and release those references afterwards. Lat() and Lng() call the Java methods and convert the
 * results back to .NET strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationResponse']"
	[global::Android.Runtime.Register("com/pager/sdk/LocationResponse", DoNotGenerateAcw=true)]
	public sealed partial class LocationResponse : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the static create method, the constructor, and the lat and lng methods for this
		/// Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocationResponse", typeof (LocationResponse));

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
		/// Wraps a Java object returned from Java, for example by Create, using the ownership given
		/// by transfer.
		/// </summary>
		internal LocationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationResponse']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/LocationResponse;", "")]
		public static unsafe global::Com.Pager.Sdk.LocationResponse Create (string p0, string p1)
		{
			global::Com.Pager.Sdk.LocationResponse __ret;
			// Each .NET string becomes a new Java string local reference, and a null string
			// becomes a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// This is a static call, so no Java instance is involved. The arguments are passed
				// in order, p0 first and p1 second.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/LocationResponse;", __args);
				__ret = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.LocationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both temporary string references, even when the Java call throws. In
				// that case the exception propagates after cleanup and __ret is never returned.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationResponse']/constructor[@name='LocationResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LocationResponse (string p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The guard runs before the strings are converted, so no Java strings are created when
			// an existing peer makes construction unnecessary.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance and FinishCreateInstance receive the same argument buffer,
				// so both steps see the same two Java strings.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Java keeps its own references to the strings it was given, so the local
				// references created above can be freed here.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationResponse']/method[@name='lat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lat", "()Ljava/lang/String;", "")]
		public unsafe string Lat ()
		{
			const string __id = "lat.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string and releases the local
			// reference. A Java null comes back as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocationResponse']/method[@name='lng' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lng", "()Ljava/lang/String;", "")]
		public unsafe string Lng ()
		{
			const string __id = "lng.()Ljava/lang/String;";
			// Calls the Java lng method virtually, using the same no-argument pattern as Lat().
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
