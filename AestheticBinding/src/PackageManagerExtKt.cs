/*
 * Exposes one Java static helper that takes a PackageManager and a package name and returns a
 * Bitmap; the manager is passed as the first JNI argument and the name as a temporary Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PackageManagerExtKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/PackageManagerExtKt", DoNotGenerateAcw=true)]
	public sealed class PackageManagerExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PackageManagerExtKt", typeof (PackageManagerExtKt));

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

		internal PackageManagerExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PackageManagerExtKt']/method[@name='getAppIcon' and count(parameter)=2 and parameter[1][@type='android.content.pm.PackageManager'] and parameter[2][@type='java.lang.String']]"
		[Register ("getAppIcon", "(Landroid/content/pm/PackageManager;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetAppIcon (global::Android.Content.PM.PackageManager _this_getAppIcon_, string packageName)
		{
			// The Java string is created before the try so that the finally can always delete it.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			global::Android.Graphics.Bitmap __result;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null manager is passed as a null Java reference rather than rejected here; a
				// non-null one must be a Java-backed object for the cast to succeed.
				__args [0] = new JniArgumentValue (_this_getAppIcon_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_getAppIcon_).Handle);
				__args [1] = new JniArgumentValue (native_packageName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAppIcon.(Landroid/content/pm/PackageManager;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				// If the Java side returns null, GetObject yields null, and no null-forgiving
				// operator is applied here.
				__result = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
			// Keeps the managed manager reachable until after the call, so its Java handle is not
			// released while Java is still using it.
			GC.KeepAlive (_this_getAppIcon_);
			return __result;
		}
	}
}
