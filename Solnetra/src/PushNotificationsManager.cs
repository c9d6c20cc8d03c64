using System;
using Android.Runtime;
using Java.Interop;
namespace Solnetra
{
	/// <summary>
	/// The push SDK's entry point, written in the style of Tags.cs with the members the app uses:
	/// the shared instance, its sender id, its device id and push token, and registration.
	/// </summary>
	[global::Android.Runtime.Register(@"com/solnetra/PushNotificationsManager", DoNotGenerateAcw=true)]
	sealed public class PushNotificationsManager : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		internal static new unsafe IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solnetra/PushNotificationsManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushNotificationsManager); }
		}

		internal PushNotificationsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::Solnetra.PushNotificationsManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/solnetra/PushNotificationsManager;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solnetra/PushNotificationsManager;");
				return global::Java.Lang.Object.GetObject<global::Solnetra.PushNotificationsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHwid;
		public unsafe string Hwid {
			[global::Android.Runtime.Register ("getHwid", "()Ljava/lang/String;", "")]
			get {
				if (id_getHwid == IntPtr.Zero)
					id_getHwid = JNIEnv.GetMethodID (class_ref, "getHwid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHwid), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPushToken;
		public unsafe string PushToken {
			[global::Android.Runtime.Register ("getPushToken", "()Ljava/lang/String;", "")]
			get {
				if (id_getPushToken == IntPtr.Zero)
					id_getPushToken = JNIEnv.GetMethodID (class_ref, "getPushToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPushToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_setSenderId_Ljava_lang_String_;
		public unsafe string SenderId {
			[global::Android.Runtime.Register ("setSenderId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setSenderId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSenderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSenderId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setSenderId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_registerForPushNotifications;
		[global::Android.Runtime.Register ("registerForPushNotifications", "()V", "")]
		public unsafe void RegisterForPushNotifications ()
		{
			if (id_registerForPushNotifications == IntPtr.Zero)
				id_registerForPushNotifications = JNIEnv.GetMethodID (class_ref, "registerForPushNotifications", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_registerForPushNotifications);
		}
	}
}
