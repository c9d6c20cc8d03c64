using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthenticationConfig']"
	[global::Android.Runtime.Register ("com/pager/sdk/AuthenticationConfig", DoNotGenerateAcw=true)]
	public partial class AuthenticationConfig : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the factory the app calls before Pager.Authenticate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AuthenticationConfig", typeof (AuthenticationConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected AuthenticationConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthenticationConfig']/method[@name='createWithAuthCode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createWithAuthCode", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/AuthenticationConfig;", "")]
		public static unsafe global::Com.Pager.Sdk.AuthenticationConfig CreateWithAuthCode (string authCode, string deviceToken)
		{
			const string __id = "createWithAuthCode.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/AuthenticationConfig;";
			IntPtr native_authCode = JNIEnv.NewString (authCode);
			IntPtr native_deviceToken = JNIEnv.NewString (deviceToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_authCode);
				__args [1] = new JniArgumentValue (native_deviceToken);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthenticationConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_authCode);
				JNIEnv.DeleteLocalRef (native_deviceToken);
			}
		}
	}
}
