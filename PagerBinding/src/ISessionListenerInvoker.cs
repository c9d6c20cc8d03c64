/*
 * Wraps a Java object implementing com/pager/sdk/SessionListener so managed code can invoke its
 * three void callbacks through JNI. It also supplies the static marshallers Java uses to reach a
 * managed ISessionListener. Construction validates the handle and pins the object's runtime class
 * with a global reference. Every outgoing call resolves its method ID against that class once per
 * instance and reuses it. Incoming calls pass through cached static delegates to n_ methods, which
 * rebuild the PagerSession and Encounter peers without taking ownership of their handles. Dispose
 * frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/SessionListener", DoNotGenerateAcw=true)]
	internal class ISessionListenerInvoker : Java.Lang.Object, ISessionListener, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// Resolved through _members from the Java name com/pager/sdk/SessionListener; used only by
		/// Validate for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance global class reference; ThresholdClass and every GetMethodID call read it,
		/// so it must stay set until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Pager.Sdk.ISessionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.ISessionListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real Java class, when the handle is not
		/// a SessionListener; otherwise returns the handle unchanged for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.SessionListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first, then clears it so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISessionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is copied to a global one and released
			// immediately, leaving only the global reference owned by this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by every instance, paired with a per-instance method ID
		/// cached against that instance's class.
		/// </summary>
		static Delegate cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		IntPtr id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;

		static Delegate GetOnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler ()
		{
			if (cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == null)
				cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_);
			return cb_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		}

		/// <summary>
		/// Wraps the receiver and both arguments with DoNotTransfer, since the handles belong to
		/// the Java caller, then dispatches to the managed OnCreateEncounter.
		/// </summary>
		static void n_OnCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PagerSession p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Encounter p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateEncounter (p0, p1);
		}

		public unsafe void OnCreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// The descriptor fixes the Java signature as two objects, PagerSession then Encounter,
			// returning void; argument order in __args must follow it.
			if (id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == IntPtr.Zero)
				id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNIEnv.GetMethodID (class_ref, "onCreateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCreateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_, __args);
		}

		static Delegate cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_;
		IntPtr id_onSessionInvalid_Lcom_pager_sdk_PagerSession_;

		static Delegate GetOnSessionInvalid_Lcom_pager_sdk_PagerSession_Handler ()
		{
			// This callback takes one object argument, so its delegate type has three IntPtr
			// parameters: environment, receiver and session.
			if (cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_ == null)
				cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSessionInvalid_Lcom_pager_sdk_PagerSession_);
			return cb_onSessionInvalid_Lcom_pager_sdk_PagerSession_;
		}

		static void n_OnSessionInvalid_Lcom_pager_sdk_PagerSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PagerSession p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionInvalid (p0);
		}

		public unsafe void OnSessionInvalid (global::Com.Pager.Sdk.PagerSession p0)
		{
			if (id_onSessionInvalid_Lcom_pager_sdk_PagerSession_ == IntPtr.Zero)
				id_onSessionInvalid_Lcom_pager_sdk_PagerSession_ = JNIEnv.GetMethodID (class_ref, "onSessionInvalid", "(Lcom/pager/sdk/PagerSession;)V");
			// One slot is enough for the single session argument; a null session is sent to Java
			// as a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionInvalid_Lcom_pager_sdk_PagerSession_, __args);
		}

		static Delegate cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		IntPtr id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;

		static Delegate GetOnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_Handler ()
		{
			if (cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == null)
				cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_);
			return cb_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_;
		}

		static void n_OnUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.ISessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same handle-to-peer conversion as the create callback, but routed to
			// OnUpdateEncounter.
			global::Com.Pager.Sdk.PagerSession p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.Encounter p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Encounter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateEncounter (p0, p1);
		}

		public unsafe void OnUpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.Encounter p1)
		{
			// Shares its descriptor with onCreateEncounter; only the method name differs, so the
			// two IDs are cached in separate fields.
			if (id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ == IntPtr.Zero)
				id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_ = JNIEnv.GetMethodID (class_ref, "onUpdateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/Encounter;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUpdateEncounter_Lcom_pager_sdk_PagerSession_Lcom_pager_sdk_Encounter_, __args);
		}

		/// <summary>
		/// Binds the Java type name to this invoker; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pager/sdk/SessionListener", typeof (ISessionListenerInvoker));
	}
}
