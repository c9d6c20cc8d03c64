/*
 * Wraps the Java class com/pager/sdk/CompositePermissionListener, exposing its listeners field and
 * its three single-permission callbacks: denied, granted, and rationale-should-be-shown. Each
 * callback works in two directions. The public virtual method marshals its arguments to handles
 * and invokes the Java method through the shared _members cache. A static n_ handler, bound lazily
 * through a cached delegate, receives calls from Java and forwards them to that virtual method so
 * managed overrides run. No public constructor is declared, so instances come from wrapping an
 * existing Java object through the protected constructor or from a managed subclass using it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositePermissionListener']"
	[global::Android.Runtime.Register ("com/pager/sdk/CompositePermissionListener", DoNotGenerateAcw=true)]
	public class CompositePermissionListener : global::Java.Lang.Object {
		/// <summary>
		/// Starts null. The getter below builds and caches the JNI-callable wrapper for
		/// n_OnPermissionDenied the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of the Register attribute on OnPermissionDenied, which is
		/// how the runtime locates it.
		/// </summary>
		static Delegate GetOnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_Handler ()
		{
			if (cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ == null)
				cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_);
			return cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_;
		}

		static void n_OnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer: the wrappers
			// must not release them.
			global::Com.Pager.Sdk.CompositePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionDeniedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionDeniedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a subclass override handle the denial.
			__this.OnPermissionDenied (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache pattern, for onPermissionGranted.
		/// </summary>
		static Delegate cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_Handler ()
		{
			if (cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ == null)
				cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_);
			return cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_;
		}

		static void n_OnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.CompositePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionGrantedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionGrantedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionGranted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the two-argument rationale callback. Its native signature takes four
		/// pointers: environment, target object, request and token.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_;
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_;
		}

		static void n_OnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.CompositePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.CompositePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The token is looked up as the IPermissionToken interface, so any Java object
			// implementing it can be wrapped.
			global::Com.Pager.Sdk.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookup cache shared by every member below. Method and field ids are resolved from the
		/// name-and-signature string each call passes in.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CompositePermissionListener", typeof (CompositePermissionListener));

		internal static IntPtr class_ref {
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
		/// Used to wrap an existing Java object, and the only constructor a subclass can chain to.
		/// transfer decides whether this wrapper owns the given reference.
		/// </summary>
		protected CompositePermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositePermissionListener']/field[@name='listeners']"
		[Register ("listeners")]
		public global::System.Collections.ICollection Listeners {
			get {
				// The field's local reference is handed to the returned collection with
				// TransferLocalRef, so the wrapper releases it rather than this getter. Elements
				// come back as untyped objects.
				return global::Android.Runtime.JavaCollection.FromJniHandle (_members.InstanceFields.GetObjectValue ("listeners.Ljava/util/Collection;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary Java collection is built from value and stored in the field. Its
				// local reference is dropped in finally even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("listeners.Ljava/util/Collection;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositePermissionListener']/method[@name='onPermissionDenied' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionDeniedResponse']]"
		[Register ("onPermissionDenied", "(Lcom/pager/sdk/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_Handler")]
		public virtual unsafe void OnPermissionDenied (global::Com.Pager.Sdk.PermissionDeniedResponse p0)
		{
			const string __id = "onPermissionDenied.(Lcom/pager/sdk/PermissionDeniedResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is sent to Java as a null reference instead of failing on the
				// cast.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// throughout.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositePermissionListener']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionGrantedResponse']]"
		[Register ("onPermissionGranted", "(Lcom/pager/sdk/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_Handler")]
		public virtual unsafe void OnPermissionGranted (global::Com.Pager.Sdk.PermissionGrantedResponse p0)
		{
			const string __id = "onPermissionGranted.(Lcom/pager/sdk/PermissionGrantedResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CompositePermissionListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PermissionRequest'] and parameter[2][@type='com.pager.sdk.PermissionToken']]"
		[Register ("onPermissionRationaleShouldBeShown", "(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::Com.Pager.Sdk.PermissionRequest p0, global::Com.Pager.Sdk.IPermissionToken p1)
		{
			const string __id = "onPermissionRationaleShouldBeShown.(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments follow the same null-to-IntPtr.Zero rule. The token is cast to
				// Java.Lang.Object to reach its handle, so a non-null token that is not a Java
				// peer throws InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
