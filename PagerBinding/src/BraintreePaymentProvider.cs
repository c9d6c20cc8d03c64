/*
 * Exposes a Java payment-provider class and its two nested listener classes to managed code. Every
 * property and method forwards through the static _members table, which finds Java fields and
 * methods by "name.signature" keys. Managed strings and wrappers become JNI handles in a
 * stack-allocated argument array, and the local references made here are deleted in finally
 * blocks. References returned from Java go to GetObject with TransferLocalRef, so the returned
 * wrapper owns them. The listeners work both ways: managed calls go to the Java methods, and Java
 * calls arrive through cached n_ delegates that wrap the handles and call the virtual managed
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Reactivex;
using Com.Braintreepayments.Api.Interfaces;
using Com.Braintreepayments.Api.Models;
using Java.Lang;
using Com.Braintreepayments.Api;

namespace Com.Pager.Sdk
{
	/// <summary>
	/// <para>The BraintreePaymentProvider is a wrapper around the Braintree Android SDK.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/BraintreePaymentProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/BraintreePaymentProvider", DoNotGenerateAcw=true)]
	public sealed class BraintreePaymentProvider : global::Java.Lang.Object, global::Com.Pager.Sdk.IPaymentProvider
	{
		/// <summary>
		/// <para>A Braintree mFragment, used for making Braintree API calls.</para>
		/// </summary>
		/// <java-name>
		/// braintreeFragment
		/// </java-name>
		[Register ("braintreeFragment")]
		public global::Com.Braintreepayments.Api.BraintreeFragment BraintreeFragment {
			// GetObjectValue yields a local reference to the field's current object, and
			// TransferLocalRef hands that reference to the returned wrapper, so nothing is deleted
			// here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.BraintreeFragment>(_members.InstanceFields.GetObjectValue("braintreeFragment.Lcom/braintreepayments/api/BraintreeFragment;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local reference is made for the value because SetValue takes a
				// JniObjectReference; once written, the Java field holds its own reference to the
				// object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("braintreeFragment.Lcom/braintreepayments/api/BraintreeFragment;", this, new JniObjectReference (local_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, so
					// repeated writes do not fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}


		/// <summary>
		/// <para>Called when the payment card is successfully registered.</para>
		/// </summary>
		/// <java-name>
		/// registerCardCallback
		/// </java-name>
		[Register ("registerCardCallback")]
		public global::Com.Pager.Sdk.IPaymentProviderRegisterCardCallback RegisterCardCallback {
			get {
				// The key gives the field name and its JNI type, where the nested
				// RegisterCardCallback interface is written with a $ after its outer type.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPaymentProviderRegisterCardCallback>(_members.InstanceFields.GetObjectValue("registerCardCallback.Lcom/pager/sdk/PaymentProvider$RegisterCardCallback;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("registerCardCallback.Lcom/pager/sdk/PaymentProvider$RegisterCardCallback;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members, for other binding code in this assembly
		/// that needs the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor and it is internal, so code outside this assembly only gets
		/// providers that already exist as Java objects and are wrapped by the runtime.
		/// </summary>
		internal BraintreePaymentProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// addPaymentCard
		/// </java-name>
		[Register ("addPaymentCard", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void AddPaymentCard (global::Android.App.Activity p0, string p1, string p2, string p3, string p4)
		{
			// Each string becomes a new Java string local reference; all four are made before the
			// try and all four are deleted in the finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// One slot per parameter of the JNI signature: the Activity first, then the
				// strings p1 to p4 in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null Activity is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The call is looked up by its full signature key and runs the Java object's own
				// implementation of addPaymentCard.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addPaymentCard.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// Keeps the Activity wrapper reachable until the Java call has returned, so its
				// handle stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// delete
		/// </java-name>
		[Register ("delete", "(Ljava/lang/String;)Lio/reactivex/Completable;", "")]
		public unsafe global::IO.Reactivex.Completable Delete (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Completable comes back as a local reference; TransferLocalRef gives it to
				// the wrapper, so only the argument string is deleted afterwards.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("delete.(Ljava/lang/String;)Lio/reactivex/Completable;", this, __args);
				global::IO.Reactivex.Completable __retval = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// load
		/// </java-name>
		[Register ("load", "(Landroid/app/Activity;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Load (global::Android.App.Activity p0)
		{
			// Load creates no temporary references, so there is nothing to delete; only the
			// Activity is kept alive past the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Maybe returned by Java is wrapped with TransferLocalRef, taking over the local
			// reference the call produced.
			global::IO.Reactivex.Maybe __retval = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Maybe> (_members.InstanceMethods.InvokeAbstractObjectMethod ("load.(Landroid/app/Activity;)Lio/reactivex/Maybe;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		/// <java-name>
		/// registerCardListener
		/// </java-name>
		[Register ("registerCardListener", "(Lcom/pager/sdk/PaymentProvider$RegisterCardCallback;)V", "")]
		public unsafe void RegisterCardListener (global::Com.Pager.Sdk.IPaymentProviderRegisterCardCallback p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Only the callback's Handle is passed, so it must be a Java-backed object; null is
			// sent as a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("registerCardListener.(Lcom/pager/sdk/PaymentProvider$RegisterCardCallback;)V", this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Binds this type to its Java class name; every field and method key above is resolved
		/// against this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BraintreePaymentProvider", typeof (BraintreePaymentProvider));

		/// <summary>
		/// Managed binding of the provider's Java inner class that implements the
		/// payment-method-nonce listener; it can be created or subclassed from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/BraintreePaymentProvider$CreateCardTokenListener", DoNotGenerateAcw=true)]
		public class CreateCardTokenListener : global::Java.Lang.Object, global::Com.Braintreepayments.Api.Interfaces.IPaymentMethodNonceCreatedListener
		{
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Lets the runtime wrap a listener created on the Java side, including instances of
			/// managed subclasses.
			/// </summary>
			protected CreateCardTokenListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BraintreePaymentProvider.CreateCardTokenListener']/constructor[@name='BraintreePaymentProvider.CreateCardTokenListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.BraintreePaymentProvider']]"
			[Register (".ctor", "(Lcom/pager/sdk/BraintreePaymentProvider;)V", "")]
			public unsafe CreateCardTokenListener (global::Com.Pager.Sdk.BraintreePaymentProvider __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java inner-class constructor takes its outer instance, so the signature is
				// built from the declaring type; for this class it becomes
				// "(Lcom/pager/sdk/BraintreePaymentProvider;)V".
				string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";
				try {
					// A nonzero Handle means a Java object is already bound to this peer, so no
					// second Java instance is created.
					if (Handle != IntPtr.Zero)
						return;

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Passing GetType() lets a managed subclass be created as its own Java type
					// rather than as the base listener class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The handle is set before FinishCreateInstance runs the Java constructor,
					// tying the Java object to this peer first; TransferGlobalRef makes the peer
					// own the global reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferGlobalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer provider's wrapper alive until the Java constructor has
					// received its handle.
					GC.KeepAlive (__self);
				}
			}

			static Delegate cb_onPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on OnPaymentMethodNonceCreated names this method; it builds
			/// the native callback delegate on first request and returns the cached one after that.
			/// </summary>
			static Delegate GetOnPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_Handler ()
			{
				if (cb_onPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_ == null)
					cb_onPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_);
				return cb_onPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_;
			}

			/// <summary>
			/// Entry point for calls from Java: both handles stay owned by Java, so DoNotTransfer
			/// wraps them without taking ownership, and the virtual call reaches any managed
			/// override.
			/// </summary>
			static void n_OnPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				BraintreePaymentProvider.CreateCardTokenListener __this = global::Java.Lang.Object.GetObject<BraintreePaymentProvider.CreateCardTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Braintreepayments.Api.Models.PaymentMethodNonce p0 = global::Java.Lang.Object.GetObject<global::Com.Braintreepayments.Api.Models.PaymentMethodNonce> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPaymentMethodNonceCreated (p0);
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BraintreePaymentProvider.CreateCardTokenListener']/method[@name='onPaymentMethodNonceCreated' and count(parameter)=1 and parameter[1][@type='com.braintreepayments.api.models.PaymentMethodNonce']]"
			[Register ("onPaymentMethodNonceCreated", "(Lcom/braintreepayments/api/models/PaymentMethodNonce;)V", "GetOnPaymentMethodNonceCreated_Lcom_braintreepayments_api_models_PaymentMethodNonce_Handler")]
			public virtual unsafe void OnPaymentMethodNonceCreated (global::Com.Braintreepayments.Api.Models.PaymentMethodNonce p0)
			{
				// A null nonce is passed as a Java null; the Java onPaymentMethodNonceCreated does
				// the work.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPaymentMethodNonceCreated.(Lcom/braintreepayments/api/models/PaymentMethodNonce;)V", this, __args);
				GC.KeepAlive (p0);
			}

			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BraintreePaymentProvider$CreateCardTokenListener", typeof (BraintreePaymentProvider.CreateCardTokenListener));

		}


		/// <summary>
		/// Same shape as CreateCardTokenListener, but binds the provider's Java inner class that
		/// implements the error listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/BraintreePaymentProvider$ErrorListener", DoNotGenerateAcw=true)]
		public class ErrorListener : global::Java.Lang.Object, global::Com.Braintreepayments.Api.Interfaces.IBraintreeErrorListener
		{
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected ErrorListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BraintreePaymentProvider.ErrorListener']/constructor[@name='BraintreePaymentProvider.ErrorListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.BraintreePaymentProvider']]"
			[Register (".ctor", "(Lcom/pager/sdk/BraintreePaymentProvider;)V", "")]
			public unsafe ErrorListener (global::Com.Pager.Sdk.BraintreePaymentProvider __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built from the declaring type for the same reason as in CreateCardTokenListener,
				// giving "(Lcom/pager/sdk/BraintreePaymentProvider;)V".
				string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";
				try {
					if (Handle != IntPtr.Zero)
						return;

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Set before FinishCreateInstance so the new Java object is tied to this peer
					// before its constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferGlobalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}

			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// The Java exception handle is wrapped without taking ownership and passed to the
			/// virtual OnError, so a managed override receives it.
			/// </summary>
			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				BraintreePaymentProvider.ErrorListener __this = global::Java.Lang.Object.GetObject<BraintreePaymentProvider.ErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BraintreePaymentProvider.ErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
			public virtual unsafe void OnError (global::Java.Lang.Exception p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java.Lang.Exception derives from Throwable, and its Handle is read through that
				// base type.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Ljava/lang/Exception;)V", this, __args);
				GC.KeepAlive (p0);
			}

			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BraintreePaymentProvider$ErrorListener", typeof (BraintreePaymentProvider.ErrorListener));

		}


	}
}
