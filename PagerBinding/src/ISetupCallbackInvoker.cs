/*
 * Lets managed code call a Java SetupCallback and routes Java calls into a managed ISetupCallback.
 * It follows the same invoker pattern: validate the handle, hold a global reference to its runtime
 * class, and cache method IDs per instance on first use. Incoming calls go through cached static
 * delegates to n_ marshallers.
 */
using System;
using Android.Runtime;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/SetupCallback", DoNotGenerateAcw=true)]
	internal class ISetupCallbackInvoker : Java.Lang.Object, ISetupCallback, global::Android.Runtime.IJavaObject, IDisposable {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookups and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Pager.Sdk.ISetupCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.ISetupCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles that are not com.pager.sdk.SetupCallback instances with
			// InvalidCastException before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.SetupCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISetupCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailed_Lcom_pager_sdk_PagerException_;
		IntPtr id_onFailed_Lcom_pager_sdk_PagerException_;

		static Delegate GetOnFailed_Lcom_pager_sdk_PagerException_Handler ()
		{
			if (cb_onFailed_Lcom_pager_sdk_PagerException_ == null)
				cb_onFailed_Lcom_pager_sdk_PagerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailed_Lcom_pager_sdk_PagerException_);
			return cb_onFailed_Lcom_pager_sdk_PagerException_;
		}

		static void n_OnFailed_Lcom_pager_sdk_PagerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pagerException)
		{
			global::Com.Pager.Sdk.ISetupCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISetupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception handle is wrapped without taking ownership; a null handle reaches
			// OnFailed as null.
			global::Com.Pager.Sdk.PagerException pagerException = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (native_pagerException, JniHandleOwnership.DoNotTransfer);
			__this.OnFailed (pagerException);
		}

		public unsafe void OnFailed (global::Com.Pager.Sdk.PagerException pagerException)
		{
			if (id_onFailed_Lcom_pager_sdk_PagerException_ == IntPtr.Zero)
				id_onFailed_Lcom_pager_sdk_PagerException_ = JNIEnv.GetMethodID (class_ref, "onFailed", "(Lcom/pager/sdk/PagerException;)V");
			JValue* __args = stackalloc JValue [1];
			// The handle is read through Java.Lang.Throwable, which PagerException derives from; a
			// null exception is passed to Java as null.
			__args [0] = new JValue (pagerException == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) pagerException).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailed_Lcom_pager_sdk_PagerException_, __args);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// Takes only the environment and receiver, since onSuccess has no parameters.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.ISetupCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISetupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public unsafe void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			// With no arguments, CallVoidMethod is called without a JValue array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pager/sdk/SetupCallback", typeof (ISetupCallbackInvoker));
	}
}
