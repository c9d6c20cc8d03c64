using System;
using Android.Runtime;
using Java.Interop;
namespace Solnetra.Notification
{
	/// <summary>
	/// A received push, written in the style of Tags.cs with the member the app reads: its message.
	/// </summary>
	[global::Android.Runtime.Register(@"com/solnetra/notification/PushMessage", DoNotGenerateAcw=true)]
	public class PushMessage : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		internal static new unsafe IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solnetra/notification/PushMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushMessage); }
		}

		protected PushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMessage;
		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
