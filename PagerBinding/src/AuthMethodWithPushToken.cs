/*
 * Binds an abstract Java authentication class in both directions. Outgoing calls go through
 * _members, which finds Java methods by name and JNI signature. Incoming Java calls arrive at
 * static n_ methods, each paired with a lazily built delegate field and a handler getter named as
 * the third argument of the matching Register attribute. The n_ methods wrap incoming handles
 * without owning them, call the managed member and return results as new local references. The
 * Invoker subclass implements both abstract members by calling Java, so Java instances lacking
 * their own managed type can still be wrapped.
 */
using System;
using IO.Reactivex.Disposables;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/AuthMethodWithPushToken", DoNotGenerateAcw=true)]
	public abstract partial class AuthMethodWithPushToken : global::Java.Lang.Object, global::Com.Pager.Sdk.IAuthenticationMethod {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='io.reactivex.disposables.CompositeDisposable'] and parameter[2][@type='com.pager.sdk.AuthenticationCallback']]"
		[Register ("authenticate", "(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V", "GetAuthenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_Handler")]
		public abstract void Authenticate (global::IO.Reactivex.Disposables.CompositeDisposable? p0, global::Com.Pager.Sdk.IAuthenticationCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='mode' and count(parameter)=0]"
		[Register ("mode", "()Ljava/lang/String;", "GetModeHandler")]
		public abstract string Mode ();

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this level binds, used together with
		/// ThresholdType to decide whether a call on this peer must dispatch virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, including by subclasses such as the Invoker.
		/// </summary>
		protected AuthMethodWithPushToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table keyed by Java class name and managed type; the Invoker declares its own so
		/// its lookups report the Invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AuthMethodWithPushToken", typeof (AuthMethodWithPushToken));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/constructor[@name='AuthMethodWithPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AuthMethodWithPushToken (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if a Java peer was attached before this body ran; then
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Attached between allocation and the Java constructor call, so the Java object is
				// bound to this peer before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate; null until the runtime first asks GetGetPushTokenHandler for
		/// it, then reused on every later request.
		/// </summary>
		static Delegate? cb_getPushToken;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushToken);
			return cb_getPushToken;
		}

		/// <summary>
		/// Entry point for Java calls to getPushToken: the peer is looked up with DoNotTransfer
		/// because the reference belongs to the JNI call, and the string goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.AuthMethodWithPushToken __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthMethodWithPushToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		public virtual unsafe string PushToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='getPushToken' and count(parameter)=0]"
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";
				// Virtual invocation lets Java overrides run, and Java.Interop calls non-virtually
				// when the peer's type is the binding type, so a managed override calling
				// base.PushToken does not loop back through n_GetPushToken.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_updatePushToken_Lcom_pager_sdk_PagerSession_;
#pragma warning disable 0169
		static Delegate GetUpdatePushToken_Lcom_pager_sdk_PagerSession_Handler ()
		{
			if (cb_updatePushToken_Lcom_pager_sdk_PagerSession_ == null)
				cb_updatePushToken_Lcom_pager_sdk_PagerSession_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePushToken_Lcom_pager_sdk_PagerSession_);
			return cb_updatePushToken_Lcom_pager_sdk_PagerSession_;
		}

		static IntPtr n_UpdatePushToken_Lcom_pager_sdk_PagerSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.AuthMethodWithPushToken __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthMethodWithPushToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero session handle yields a null p0, which is passed on to the override
			// unchanged.
			global::Com.Pager.Sdk.PagerSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned Observable.
			return JNIEnv.ToLocalJniHandle (__this.UpdatePushToken (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='updatePushToken' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PagerSession']]"
		[Register ("updatePushToken", "(Lcom/pager/sdk/PagerSession;)Lio/reactivex/Observable;", "GetUpdatePushToken_Lcom_pager_sdk_PagerSession_Handler")]
		public virtual unsafe global::IO.Reactivex.Observable? UpdatePushToken (global::Com.Pager.Sdk.PagerSession? p0)
		{
			const string __id = "updatePushToken.(Lcom/pager/sdk/PagerSession;)Lio/reactivex/Observable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : p0.Handle);
			// The Observable wrapper takes ownership of the local reference the Java call returns.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Observable> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_;
#pragma warning disable 0169
		static Delegate GetAuthenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_Handler ()
		{
			if (cb_authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_ == null)
				cb_authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_);
			return cb_authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership; either may come out null and is
		/// passed as is to Authenticate.
		/// </summary>
		static void n_Authenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.AuthMethodWithPushToken __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthMethodWithPushToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Reactivex.Disposables.CompositeDisposable? p0 = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.CompositeDisposable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.IAuthenticationCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IAuthenticationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Authenticate (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_mode;
#pragma warning disable 0169
		static Delegate GetModeHandler ()
		{
			if (cb_mode == null)
				cb_mode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Mode);
			return cb_mode;
		}

		static IntPtr n_Mode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pager.Sdk.AuthMethodWithPushToken __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.AuthMethodWithPushToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Mode result becomes a new Java string reference for the Java caller.
			return JNIEnv.NewString (__this.Mode ());
		}
#pragma warning restore 0169

	}

	[global::Android.Runtime.Register ("com/pager/sdk/AuthMethodWithPushToken", DoNotGenerateAcw=true)]
	internal partial class AuthMethodWithPushTokenInvoker : global::Com.Pager.Sdk.AuthMethodWithPushToken {
		/// <summary>
		/// Constructed around a Java handle when the abstract AuthMethodWithPushToken itself cannot
		/// be instantiated.
		/// </summary>
		public AuthMethodWithPushTokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='io.reactivex.disposables.CompositeDisposable'] and parameter[2][@type='com.pager.sdk.AuthenticationCallback']]"
		[global::Android.Runtime.Register ("authenticate", "(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V", "GetAuthenticate_Lio_reactivex_disposables_CompositeDisposable_Lcom_pager_sdk_AuthenticationCallback_Handler")]
		public override unsafe void Authenticate (global::IO.Reactivex.Disposables.CompositeDisposable? p0, global::Com.Pager.Sdk.IAuthenticationCallback? p1)
		{
			const string __id = "authenticate.(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Abstract invocation dispatches on the Java object's class, since the Java method has
			// no body to call non-virtually.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthMethodWithPushToken']/method[@name='mode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mode", "()Ljava/lang/String;", "GetModeHandler")]
		public override unsafe string Mode ()
		{
			const string __id = "mode.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// new hides the base table so lookups through the Invoker use the Invoker as managed peer
		/// type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/AuthMethodWithPushToken", typeof (AuthMethodWithPushTokenInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returning the Invoker type here makes the base's dispatch checks compare against the
		/// Invoker rather than the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
