using System;

using Android.Runtime;
using Java.Interop;

namespace Xam.Plugin.Mixpanel.Android.MPMetrics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='MixpanelAPI']"
	/// <summary>
	/// The class half that MixpanelAPI_Group.cs, MixpanelAPI_InstanceProcessor.cs and
	/// MixpanelAPI_People.cs extend, written in the generated style: the peer plumbing, the People
	/// interface and the invoker's fields and constructor. No member of the Java class is bound.
	/// Inside this namespace "Android" means Xam.Plugin.Mixpanel.Android, so framework types are
	/// written with global::.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/MixpanelAPI", DoNotGenerateAcw=true)]
	public partial class MixpanelAPI : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mixpanel/android/mpmetrics/MixpanelAPI", typeof (MixpanelAPI));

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

		protected MixpanelAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='MixpanelAPI.People']"
		[global::Android.Runtime.RegisterAttribute ("com/mixpanel/android/mpmetrics/MixpanelAPI$People", "", "Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker")]
		public interface IPeople : global::Android.Runtime.IJavaObject, IDisposable {
			[global::Android.Runtime.Register ("trackCharge", "(DLorg/json/JSONObject;)V", "GetTrackCharge_DLorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			void TrackCharge (double p0, global::Org.Json.JSONObject p1);

			[global::Android.Runtime.Register ("trackNotification", "(Ljava/lang/String;Lcom/mixpanel/android/mpmetrics/InAppNotification;Lorg/json/JSONObject;)V", "GetTrackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			void TrackNotification (string p0, global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p1, global::Org.Json.JSONObject p2);

			[global::Android.Runtime.Register ("trackNotificationSeen", "(Lcom/mixpanel/android/mpmetrics/InAppNotification;)V", "GetTrackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			void TrackNotificationSeen (global::Xam.Plugin.Mixpanel.Android.MPMetrics.InAppNotification p0);

			[global::Android.Runtime.Register ("union", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetUnion_Ljava_lang_String_Lorg_json_JSONArray_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			void Union (string p0, global::Org.Json.JSONArray p1);

			[global::Android.Runtime.Register ("unset", "(Ljava/lang/String;)V", "GetUnset_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			void Unset (string p0);

			[global::Android.Runtime.Register ("withIdentity", "(Ljava/lang/String;)Lcom/mixpanel/android/mpmetrics/MixpanelAPI$People;", "GetWithIdentity_Ljava_lang_String_Handler:Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI/IPeopleInvoker, MixpanelBinding")]
			global::Xam.Plugin.Mixpanel.Android.MPMetrics.MixpanelAPI.IPeople WithIdentity (string p0);
		}

		[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/MixpanelAPI$People", DoNotGenerateAcw=true)]
		internal partial class IPeopleInvoker : global::Java.Lang.Object, IPeople {

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class; the method IDs below are looked up
			/// on it. Released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_trackCharge_DLorg_json_JSONObject_;
			static Delegate cb_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_;
			static Delegate cb_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_;
			static Delegate cb_union_Ljava_lang_String_Lorg_json_JSONArray_;
			static Delegate cb_unset_Ljava_lang_String_;
			static Delegate cb_withIdentity_Ljava_lang_String_;

			IntPtr id_showNotificationIfAvailable_Landroid_app_Activity_;
			IntPtr id_trackCharge_DLorg_json_JSONObject_;
			IntPtr id_trackNotification_Ljava_lang_String_Lcom_mixpanel_android_mpmetrics_InAppNotification_Lorg_json_JSONObject_;
			IntPtr id_trackNotificationSeen_Lcom_mixpanel_android_mpmetrics_InAppNotification_;
			IntPtr id_union_Ljava_lang_String_Lorg_json_JSONArray_;
			IntPtr id_unset_Ljava_lang_String_;
			IntPtr id_withIdentity_Ljava_lang_String_;

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.MixpanelAPI.People"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPeopleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
