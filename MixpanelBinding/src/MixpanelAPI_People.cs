/*
 * Wraps a Java object implementing MixpanelAPI$People so C# can call it, and supplies the reverse
 * path so Java can call a managed IPeople. Outward, each public method looks up a JNI method ID
 * once, packs arguments into a stack array where null objects become IntPtr.Zero and strings
 * become temporary Java local references, then calls through Handle. Inward, each Get...Handler
 * method builds a delegate over its n_ method once and caches it; the n_ method turns the incoming
 * JNI handles into managed objects without taking ownership and forwards to the matching interface
 * method.
 */
using System;

using Android.App;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Org.Json;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {
	public partial class MixpanelAPI {
		internal partial class IPeopleInvoker : Java.Lang.Object, IPeople {
			/// <summary>
			/// Ties the Java class name to this invoker type so the Java.Interop peer system can
			/// resolve members on that class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/mixpanel/android/mpmetrics/MixpanelAPI$People", typeof (IPeopleInvoker));

			public unsafe void ShowNotificationIfAvailable (global::Android.App.Activity p0)
			{
				// The method ID is fetched from class_ref on first use and kept in the field;
				// IntPtr.Zero means the lookup has not happened yet.
				if (id_showNotificationIfAvailable_Landroid_app_Activity_ == IntPtr.Zero)
					id_showNotificationIfAvailable_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "showNotificationIfAvailable", "(Landroid/app/Activity;)V");
				// One JValue slot per Java parameter; stackalloc keeps the array on the stack for
				// this call only, with no heap allocation.
				JValue* __args = stackalloc JValue [1];
				// A null Activity goes to Java as a null reference; otherwise the existing peer
				// handle is passed as is, so there is nothing to release afterwards.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_showNotificationIfAvailable_Landroid_app_Activity_, __args);
			}

			public unsafe void TrackCharge (double p0, global::Org.Json.JSONObject p1)
			{
				if (id_trackCharge_DLorg_json_JSONObject_ == IntPtr.Zero)
					id_trackCharge_DLorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackCharge", "(DLorg/json/JSONObject;)V");
				JValue* __args = stackalloc JValue [2];
				// The double goes straight into a JValue, matching the D in the signature
				// "(DLorg/json/JSONObject;)V".
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_trackCharge_DLorg_json_JSONObject_, __args);
			}

			/// <summary>
			/// Returns the delegate the runtime registers as the native body of trackCharge; it is
			/// created once and reused through the cb_ field. The Action's parameters are the JNI
			/// environment, the Java this, the double and the JSONObject handle.
			/// </summary>
			static Delegate GetTrackCharge_DLorg_json_JSONObject_Handler ()
			{
				if (cb_trackCharge_DLorg_json_JSONObject_ == null)
					cb_trackCharge_DLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, IntPtr>) n_TrackCharge_DLorg_json_JSONObject_);
				return cb_trackCharge_DLorg_json_JSONObject_;
			}

			static void n_TrackCharge_DLorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
			{
				// DoNotTransfer because the handles are borrowed from the Java caller; the wrapper
				// must not delete references it does not own.
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Json.JSONObject p1 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.TrackCharge (p0, p1);
			}

			public unsafe void TrackNotification (string p0, global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p1, global::Org.Json.JSONObject p2)
			{
				if (id_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackNotification", "(Ljava/lang/String;Lcom/mixpanel/android/mpmetrics/InAppNotification;Lorg/json/JSONObject;)V");
				// NewString creates a Java string as a local reference, which this method owns and
				// must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_, __args);
				// Freed right after the call, so repeated calls from managed code do not pile up
				// local references on the thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Five IntPtr parameters: the JNI environment, the Java this, then the handles for the
			/// string, the notification and the JSONObject.
			/// </summary>
			static Delegate GetTrackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_Handler ()
			{
				if (cb_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_ == null)
					cb_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_);
				return cb_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_;
			}

			static void n_TrackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a C# string without deleting the borrowed
				// reference.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p1 = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Json.JSONObject p2 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				// The ! has no runtime effect; it only quiets the nullable warning from the
				// string? returned by GetString.
				__this.TrackNotification (p0!, p1, p2);
			}

			public unsafe void TrackNotificationSeen (global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p0)
			{
				if (id_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_ == IntPtr.Zero)
					id_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_ = JNIEnv.GetMethodID (class_ref, "trackNotificationSeen", "(Lcom/mixpanel/android/mpmetrics/InAppNotification;)V");
				JValue* __args = stackalloc JValue [1];
				// Same pattern as ShowNotificationIfAvailable: a single object argument passed by
				// its existing handle, so no local reference is created or freed.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_, __args);
			}

			static Delegate GetTrackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_Handler ()
			{
				if (cb_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_ == null)
					cb_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_);
				return cb_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_;
			}

			static void n_TrackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p0 = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.TrackNotificationSeen (p0);
			}

			public unsafe void Union (string p0, global::Org.Json.JSONArray p1)
			{
				if (id_union_Ljava_lang_String_Lorg_json_JSONArray_ == IntPtr.Zero)
					id_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNIEnv.GetMethodID (class_ref, "union", "(Ljava/lang/String;Lorg/json/JSONArray;)V");
				// The property name becomes a temporary Java string; the JSONArray is passed by
				// its existing handle and needs no cleanup.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_union_Ljava_lang_String_Lorg_json_JSONArray_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
			{
				if (cb_union_Ljava_lang_String_Lorg_json_JSONArray_ == null)
					cb_union_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Union_Ljava_lang_String_Lorg_json_JSONArray_);
				return cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
			}

			static void n_Union_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONArray p1 = Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.Union (p0!, p1);
			}

			public unsafe void Unset (string p0)
			{
				if (id_unset_Ljava_lang_String_ == IntPtr.Zero)
					id_unset_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unset", "(Ljava/lang/String;)V");
				// The only argument is the property name, so the temporary string is the only
				// reference to free after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_unset_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate GetUnset_Ljava_lang_String_Handler ()
			{
				if (cb_unset_Ljava_lang_String_ == null)
					cb_unset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unset_Ljava_lang_String_);
				return cb_unset_Ljava_lang_String_;
			}

			static void n_Unset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Unset (p0!);
			}

			/// <summary>
			/// Unlike the void methods, this one returns a People object, so the Java result must
			/// be wrapped as a managed IPeople.
			/// </summary>
			public unsafe global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople WithIdentity (string p0)
			{
				if (id_withIdentity_Ljava_lang_String_ == IntPtr.Zero)
					id_withIdentity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withIdentity", "(Ljava/lang/String;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod returns a new local reference; TransferLocalRef hands its
				// ownership to GetObject, so it is not deleted here.
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __ret = global::Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (JNIEnv.CallObjectMethod  (Handle, id_withIdentity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				// The argument string is freed only after the result has been wrapped, keeping it
				// alive for the whole Java call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate GetWithIdentity_Ljava_lang_String_Handler ()
			{
				if (cb_withIdentity_Ljava_lang_String_ == null)
					cb_withIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithIdentity_Ljava_lang_String_);
				return cb_withIdentity_Ljava_lang_String_;
			}

			static IntPtr n_WithIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople __this = Java.Lang.Object.GetObject<global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle turns the managed IPeople returned by the implementation into a
				// JNI local reference, which is what Java expects as the method result.
				return JNIEnv.ToLocalJniHandle (__this.WithIdentity (p0!));
			}
		}
	}
}
