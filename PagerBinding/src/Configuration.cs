/*
 * Wraps the sealed Java class com/pager/sdk/Configuration. A constructor takes three strings, a
 * Locale and a flag, and five accessors read values back from the Java object. Strings cross JNI
 * as temporary Java strings, which the constructor frees once the Java object exists. Returned
 * strings and the Locale are converted from local references that the conversion helpers take
 * ownership of. The Register attributes name no connector, so Java never calls into managed code
 * through these methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/pager/sdk/Configuration", DoNotGenerateAcw=true)]
	public sealed class Configuration : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Configuration", typeof (Configuration));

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
		/// Wraps an existing Java Configuration; transfer says whether this peer owns the
		/// reference.
		/// </summary>
		internal Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/constructor[@name='Configuration' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe Configuration (string p0, global::Java.Util.Locale p1, string p2, string p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new local Java string. All three are deleted in
			// finally, whether or not construction succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// The Locale is passed by its existing handle, and null becomes a Java null. It is
				// kept alive rather than deleted because this code does not own that reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The bool is sent as a JNI boolean, matching the Z in the signature.
				__args [4] = new JniArgumentValue (p4);
				// The argument order must match the signature exactly: String, Locale, String,
				// String, boolean. Allocation, SetHandle and FinishCreateInstance follow the same
				// order as the other peers.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/String;Ljava/lang/String;Z)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/method[@name='apiKey' and count(parameter)=0]"
		[Register ("apiKey", "()Ljava/lang/String;", "")]
		public unsafe string ApiKey ()
		{
			const string __id = "apiKey.()Ljava/lang/String;";
			// A null argument list means the Java method takes none. GetString then turns the
			// returned local reference into a managed string and takes ownership of it, so no
			// DeleteLocalRef is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/method[@name='appId' and count(parameter)=0]"
		[Register ("appId", "()Ljava/lang/String;", "")]
		public unsafe string AppId ()
		{
			const string __id = "appId.()Ljava/lang/String;";
			// Same call-and-convert path as ApiKey, only with a different method id.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/method[@name='appVersion' and count(parameter)=0]"
		[Register ("appVersion", "()Ljava/lang/String;", "")]
		public unsafe string AppVersion ()
		{
			const string __id = "appVersion.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/method[@name='chatCallButtonEnabled' and count(parameter)=0]"
		[Register ("chatCallButtonEnabled", "()Z", "")]
		public unsafe bool ChatCallButtonEnabled ()
		{
			const string __id = "chatCallButtonEnabled.()Z";
			// A primitive boolean comes back directly, with no reference to convert or free.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Configuration']/method[@name='locale' and count(parameter)=0]"
		[Register ("locale", "()Ljava/util/Locale;", "")]
		public unsafe global::Java.Util.Locale Locale ()
		{
			const string __id = "locale.()Ljava/util/Locale;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Locale wrapper takes ownership of the returned local reference; a Java null
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
