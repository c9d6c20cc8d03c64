/*
 * Exposes a Java authentication-method object to managed code. Its constructor, its two instance
 * fields (a string and a map) and its two methods are reached through JNI via the static _members
 * table. That table finds fields and methods by name plus JNI signature, so each signature string
 * must match the Java side exactly. Arguments become JNI local references that finally blocks
 * delete again, and the conversion helpers take over the local references that Java returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/AuthCodeMethod", DoNotGenerateAcw=true)]
	public sealed partial class AuthCodeMethod : global::Com.Pager.Sdk.AuthMethodWithPushToken {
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
		/// managed type this level binds, which it uses when choosing between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this peer takes over, copies
		/// or leaves the given reference.
		/// </summary>
		internal AuthCodeMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("authCode")]
		public string AuthCode {
			get {
				// The field key is name plus type descriptor; GetString receives the local
				// reference with TransferLocalRef, so it is freed once the text is copied.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("authCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("authCode.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the new string, so the local one
					// can go; without this each set would leave a local reference until the native
					// frame returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("data")]
		public global::System.Collections.IDictionary Data {
			get {
				// Wraps the Java map in a managed dictionary that takes ownership of the returned
				// local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("data.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("data.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/AuthCodeMethod", typeof (AuthCodeMethod));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthCodeMethod']/constructor[@name='AuthCodeMethod' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe AuthCodeMethod (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1, string? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got no handle, so Handle is non-zero only if a Java peer was
			// attached already, and then no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached between StartCreateInstance, which yields the Java
				// object, and FinishCreateInstance, which runs the Java constructor with the same
				// arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p1 reachable until its converted map has been passed and released.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthCodeMethod']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='io.reactivex.disposables.CompositeDisposable'] and parameter[2][@type='com.pager.sdk.AuthenticationCallback']]"
		[Register ("authenticate", "(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V", "")]
		public override unsafe void Authenticate (global::IO.Reactivex.Disposables.CompositeDisposable? p0, global::Com.Pager.Sdk.IAuthenticationCallback? p1)
		{
			const string __id = "authenticate.(Lio/reactivex/disposables/CompositeDisposable;Lcom/pager/sdk/AuthenticationCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes a zero handle, which Java sees as null; the cast reaches
			// Handle for the interface-typed p1 too.
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
			// Keeps both wrappers, and so their Java handles, alive until the Java call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='AuthCodeMethod']/method[@name='mode' and count(parameter)=0]"
		[Register ("mode", "()Ljava/lang/String;", "")]
		public override unsafe string Mode ()
		{
			const string __id = "mode.()Ljava/lang/String;";
			// Abstract dispatch always calls the Java object's own implementation; the returned
			// string reference is freed after conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
