using System;
using Android.Runtime;
using Java.Interop;
namespace Solnetra.InApp
{
	/// <summary>
	/// The SDK's in-app messaging entry point, written in the style of Tags.cs with the members the
	/// app uses: the shared instance and the user id it reports.
	/// </summary>
	[global::Android.Runtime.Register(@"com/solnetra/inapp/SolnetraInApp", DoNotGenerateAcw=true)]
	sealed public class SolnetraInApp : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		internal static new unsafe IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solnetra/inapp/SolnetraInApp", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SolnetraInApp); }
		}

		internal SolnetraInApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Solnetra.InApp.SolnetraInApp Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solnetra/inapp/SolnetraInApp;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solnetra/inapp/SolnetraInApp;");
				return global::Java.Lang.Object.GetObject<global::Solnetra.InApp.SolnetraInApp> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_setUserId_Ljava_lang_String_;
		public unsafe string UserId {
			[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setUserId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
