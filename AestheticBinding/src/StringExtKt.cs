/*
 * Wraps one Java static helper that takes a string and returns a bool, converting the managed
 * string to a temporary Java string for the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='StringExtKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/StringExtKt", DoNotGenerateAcw=true)]
	public sealed class StringExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/StringExtKt", typeof (StringExtKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal StringExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='StringExtKt']/method[@name='isNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNumber", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNumber (string _this_isNumber_)
		{
			// The Java string is created before the try so that the finally can free it.
			IntPtr native__this_isNumber_ = JNIEnv.NewString (_this_isNumber_);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__this_isNumber_);
				// The result is computed before the finally runs, so the string reference is freed
				// only after Java has answered; the rule that decides true or false lives entirely
				// in the Java method.
				return _members.StaticMethods.InvokeBooleanMethod ("isNumber.(Ljava/lang/String;)Z", __args);
			} finally {
				// This also runs if the call throws, so the local reference is not leaked.
				JNIEnv.DeleteLocalRef (native__this_isNumber_);
			}
		}
	}
}
