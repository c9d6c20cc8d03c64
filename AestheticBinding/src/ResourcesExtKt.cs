/*
 * Wraps one Java static helper that takes a Resources object and a resource id and returns a
 * string. The Java result comes back as a managed string.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content.Res;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ResourcesExtKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/ResourcesExtKt", DoNotGenerateAcw=true)]
	public sealed class ResourcesExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ResourcesExtKt", typeof (ResourcesExtKt));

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

		internal ResourcesExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ResourcesExtKt']/method[@name='safeResourceName' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[Register ("safeResourceName", "(Landroid/content/res/Resources;I)Ljava/lang/String;", "")]
		public static unsafe string SafeResourceName (global::Android.Content.Res.Resources _this_safeResourceName_, int resId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_safeResourceName_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_safeResourceName_).Handle);
			// The id is passed as a plain Java int, with no conversion or range check on this
			// side.
			__args [1] = new JniArgumentValue (resId);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("safeResourceName.(Landroid/content/res/Resources;I)Ljava/lang/String;", __args);
			// GetString copies the Java string into a managed one and, because of
			// TransferLocalRef, frees the local reference; a null Java result becomes null.
			var __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs after the call, so the Resources object stays reachable while Java holds
			// its handle.
			GC.KeepAlive (_this_safeResourceName_);
			return __result;
		}
	}
}
