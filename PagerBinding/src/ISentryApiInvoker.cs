/*
 * Lets managed code call a Java object that implements com/pager/sdk/SentryApi, and carries calls
 * made from Java into a managed ISentryApi. The constructor checks the handle's type, then keeps a
 * global reference to the object's runtime class. Each outgoing method looks up its JNI method ID
 * against that class on first use and caches it. It then packs its arguments into a
 * stack-allocated JValue array and makes a void call. For incoming calls, each Java method has a
 * static delegate, built once by its Get…Handler method, that points at an n_ method. That method
 * turns raw handles back into managed objects and calls the interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Pager.Sdk {
	/// <summary>
	/// Maps this type to the Java name com/pager/sdk/SentryApi; DoNotGenerateAcw tells the build
	/// not to emit a Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/SentryApi", DoNotGenerateAcw=true)]
	internal class ISentryApiInvoker : Java.Lang.Object, ISentryApi, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Class handle for the declared Java type, taken from _members. Validate tests incoming
		/// handles against it, so any subclass or implementing class passes.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be a concrete
		/// implementation rather than the declared type. Method IDs are resolved against it, and it
		/// stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Pager.Sdk.ISentryApi GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.ISentryApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException naming its real class before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.SentryApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a repeated Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISentryApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame. It is
			// promoted to a global one for later calls, and the local is freed at once so it does
			// not hold a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is static and shared by all instances, while the method ID is cached per
		/// instance because it is looked up against that instance's own class_ref.
		/// </summary>
		static Delegate cb_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;
		IntPtr id_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;

		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetSendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_Handler ()
		{
			if (cb_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ == null)
				cb_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_);
			return cb_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_;
		}

		/// <summary>
		/// Entry point for Java calling a managed implementation. Handles are wrapped with
		/// DoNotTransfer because the calling JNI frame owns them, and a null handle arrives as a
		/// null argument.
		/// </summary>
		static void n_SendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISentryApi __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISentryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Response p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendEventForRequest (p0, p1);
		}

		public unsafe void SendEventForRequest (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.Response p1)
		{
			// Looked up on the first call only. The descriptor must match the Java method exactly,
			// with two object parameters and a void return.
			if (id_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ == IntPtr.Zero)
				id_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_ = JNIEnv.GetMethodID (class_ref, "sendEventForRequest", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/Response;)V");
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
			// otherwise the existing peer handle is passed without making a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendEventForRequest_Lcom_pager_sdk_Request_Lcom_pager_sdk_Response_, __args);
		}

		static Delegate cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_;
		IntPtr id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_;

		static Delegate GetSendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Handler ()
		{
			if (cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_ == null)
				cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_);
			return cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_;
		}

		static void n_SendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISentryApi __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISentryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.SentryLevel p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SentryLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendEventWithMessage (p0, p1);
		}

		public unsafe void SendEventWithMessage (string p0, global::Com.Pager.Sdk.SentryLevel p1)
		{
			// This overload and the three-argument one share the Java name sendEventWithMessage.
			// Only the descriptor tells them apart, and each keeps its own cached ID field.
			if (id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_ == IntPtr.Zero)
				id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_ = JNIEnv.GetMethodID (class_ref, "sendEventWithMessage", "(Ljava/lang/String;Lcom/pager/sdk/SentryLevel;)V");
			// NewString makes a local reference holding the text. It is deleted after the call so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_;
		IntPtr id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_;

		static Delegate GetSendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_Handler ()
		{
			if (cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_ == null)
				cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_);
			return cb_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_;
		}

		static void n_SendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pager.Sdk.ISentryApi __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISentryApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.SentryLevel p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.SentryLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The java.util.Map handle is wrapped as a JavaDictionary and handed to the
			// implementation as IDictionary<string, Java.Lang.Object>.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>) global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendEventWithMessage (p0, p1, p2);
		}

		public unsafe void SendEventWithMessage (string p0, global::Com.Pager.Sdk.SentryLevel p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2)
		{
			if (id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_ == IntPtr.Zero)
				id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendEventWithMessage", "(Ljava/lang/String;Lcom/pager/sdk/SentryLevel;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle yields a local reference to a Java map for the dictionary. Like the
			// string, it is deleted once the call returns.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendEventWithMessage_Ljava_lang_String_Lcom_pager_sdk_SentryLevel_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pager/sdk/SentryApi", typeof (ISentryApiInvoker));
	}
}
