/*
 * Exposes the Java class com/pager/sdk/RealSdkApi to C# as a sealed ISdkApi peer, so managed code
 * can construct it, read and write its two ApiClient fields, and call configuration and
 * versionCheck. Each member goes through the static _members table, which finds Java fields and
 * methods by name and JNI signature. A call turns managed arguments into JNI handles, invokes the
 * Java member, and wraps any returned object in a managed peer that takes over the returned local
 * reference. It then releases the temporary local references it made.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']"
	[global::Android.Runtime.Register ("com/pager/sdk/RealSdkApi", DoNotGenerateAcw=true)]
	public sealed class RealSdkApi : global::Java.Lang.Object, global::Com.Pager.Sdk.ISdkApi {

		/// <summary>
		/// Mirrors a Java constant; as a C# const its value is compiled into each calling assembly,
		/// so callers keep the old string until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("VERSIONS")]
		public const string Versions = (string) "versions/android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']/field[@name='safeClient']"
		[global::Android.Runtime.Register ("safeClient")]
		public unsafe global::Com.Pager.Sdk.ApiClient SafeClient {
			get {
				// GetObjectValue yields a local reference to the field's current value, and
				// TransferLocalRef hands it to the returned wrapper instead of leaking it.
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("safeClient.Lcom/pager/sdk/ApiClient;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference is made just for SetValue and deleted in finally,
				// even if SetValue throws, so repeated sets do not fill the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("safeClient.Lcom/pager/sdk/ApiClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']/field[@name='unsafeClient']"
		[global::Android.Runtime.Register ("unsafeClient")]
		public unsafe global::Com.Pager.Sdk.ApiClient UnsafeClient {
			get {
				IntPtr __ret = _members.InstanceFields.GetObjectValue ("unsafeClient.Lcom/pager/sdk/ApiClient;", this).Handle;
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("unsafeClient.Lcom/pager/sdk/ApiClient;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared per-class lookup table for every field, method and constructor call in this type;
		/// its class name string is what those lookups resolve against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealSdkApi", typeof (RealSdkApi));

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
		/// Wraps a Java RealSdkApi that already exists, such as one returned from a Java call;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		internal RealSdkApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']/constructor[@name='RealSdkApi' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.HttpClient'] and parameter[3][@type='com.pager.sdk.HttpClient'] and parameter[4][@type='com.pager.sdk.JsonParser'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", "")]
		public unsafe RealSdkApi (string p0, global::Com.Pager.Sdk.IHttpClient p1, global::Com.Pager.Sdk.IHttpClient p2, global::Com.Pager.Sdk.IJsonParser p3, global::System.Collections.Generic.IDictionary<string, string> p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object is already created and bound to this wrapper,
			// so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary becomes a java.util.Map local reference for the fifth argument and is
			// deleted with the string in finally.
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// Interface arguments pass their Java peer's handle; null becomes IntPtr.Zero,
				// which Java sees as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				// Start obtains the Java object, SetHandle binds it and takes over its local
				// reference, and Finish completes construction on this bound wrapper, so the three
				// calls must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// Only raw handles went into __args, so these keep the managed wrappers alive
				// until the Java constructor has returned.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']/method[@name='configuration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("configuration", "(Ljava/lang/String;)Lcom/pager/sdk/ConfigurationResponseBody;", "")]
		public unsafe global::Com.Pager.Sdk.ConfigurationResponseBody Configuration (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes configuration virtually on the Java object and hands the returned local
				// reference to the ConfigurationResponseBody wrapper; the string's reference is
				// freed in finally even if the call throws.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("configuration.(Ljava/lang/String;)Lcom/pager/sdk/ConfigurationResponseBody;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ConfigurationResponseBody> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealSdkApi']/method[@name='versionCheck' and count(parameter)=0]"
		[global::Android.Runtime.Register ("versionCheck", "()Lcom/pager/sdk/VersionCheckResponseBody;", "")]
		public unsafe global::Com.Pager.Sdk.VersionCheckResponseBody VersionCheck ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.VersionCheckResponseBody> (_members.InstanceMethods.InvokeAbstractObjectMethod ("versionCheck.()Lcom/pager/sdk/VersionCheckResponseBody;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
