/*
 * Wraps the Java class com/pager/sdk/ApiError and its nested Details class so managed code can
 * build and read them through JNI. Each managed call looks up its Java member by a
 * name-and-signature string in the shared _members table. It passes arguments as JniArgumentValue
 * entries and turns the returned local reference into a managed string, int, map or peer object.
 * Constructors create the Java object, bind its handle to this peer, then finish construction.
 * Strings and maps handed to Java become local references that are deleted once the call returns.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']"
	[global::Android.Runtime.Register ("com/pager/sdk/ApiError", DoNotGenerateAcw=true)]
	public sealed class ApiError : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and member IDs for com/pager/sdk/ApiError. Every method below
		/// resolves its JNI member through this table, so each name-and-signature string must match
		/// the Java declaration exactly or the lookup fails when the member is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ApiError", typeof (ApiError));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports this binding's Java class and managed type to
		/// the runtime, which uses them when it dispatches calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java ApiError, such as the one returned by
		/// CreateEmptyApiError. The transfer flag says whether this peer takes over the given
		/// reference.
		/// </summary>
		internal ApiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Lcom/pager/sdk/ApiError$Details;)V", "")]
		public unsafe ApiError (int p0, string p1, string p2, global::Com.Pager.Sdk.ApiError.Details p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer whose handle is already set is already bound to a Java object, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that are freed in the finally block. The
			// local reference table has a fixed size, so leaking them in repeated calls would
			// exhaust it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null Details is passed to Java as a null reference.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Start allocates the Java object, and SetHandle binds this peer to it, turning
				// the local reference into one the peer owns. Finish then completes construction,
				// so the binding exists before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Lcom/pager/sdk/ApiError$Details;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Lcom/pager/sdk/ApiError$Details;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed Details wrapper reachable until the JNI call has used its
				// handle.
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']/method[@name='createEmptyApiError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createEmptyApiError", "()Lcom/pager/sdk/ApiError;", "")]
		public static unsafe global::Com.Pager.Sdk.ApiError CreateEmptyApiError ()
		{
			// This static call takes no arguments. GetObject takes over the returned local
			// reference because of TransferLocalRef, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiError> (_members.StaticMethods.InvokeObjectMethod ("createEmptyApiError.()Lcom/pager/sdk/ApiError;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']/method[@name='details' and count(parameter)=0]"
		[global::Android.Runtime.Register ("details", "()Lcom/pager/sdk/ApiError$Details;", "")]
		public unsafe global::Com.Pager.Sdk.ApiError.Details InvokeDetails ()
		{
			// Calls details() through virtual dispatch and wraps the returned reference as a
			// Details peer that owns the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("details.()Lcom/pager/sdk/ApiError$Details;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiError.Details> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']/method[@name='error' and count(parameter)=0]"
		[global::Android.Runtime.Register ("error", "()Ljava/lang/String;", "")]
		public unsafe string Error ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("error.()Ljava/lang/String;", this, null);
			// GetString copies the Java string into a managed string and releases the local
			// reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']/method[@name='message' and count(parameter)=0]"
		[global::Android.Runtime.Register ("message", "()Ljava/lang/String;", "")]
		public unsafe string Message ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("message.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError']/method[@name='statusCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("statusCode", "()I", "")]
		public unsafe int StatusCode ()
		{
			// The int result comes back as a value, so there is no reference to release.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("statusCode.()I", this, null);
		}

		[global::Android.Runtime.Register ("com/pager/sdk/ApiError$Details", DoNotGenerateAcw=true)]
		public sealed class Details : global::Java.Lang.Object {
			/// <summary>
			/// This is a separate member table for the nested Java class ApiError$Details. Inside
			/// Details it hides the outer _members, so every member below resolves against the
			/// nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ApiError$Details", typeof (Details));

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

			internal Details (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError.Details']/constructor[@name='ApiError.Details' and count(parameter)=4 and parameter[1][@type='com.pager.sdk.ApiError'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/ApiError;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
			public unsafe Details (global::Com.Pager.Sdk.ApiError __self, string p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java signature takes an ApiError as its first argument, so each Details is
				// built with the ApiError passed as __self, followed by two strings and a map.
				const string __id = "(Lcom/pager/sdk/ApiError;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				// The managed dictionary is converted to a Java Map local reference for the call.
				// It is deleted in the finally block along with the two strings.
				IntPtr native_p2 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_p0);
					__args [2] = new JniArgumentValue (native_p1);
					__args [3] = new JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (__self);
					// Both managed wrappers stay reachable until Java has finished with their
					// handles.
					GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError.Details']/method[@name='code' and count(parameter)=0]"
			[global::Android.Runtime.Register ("code", "()Ljava/lang/String;", "")]
			public unsafe string Code ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("code.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError.Details']/method[@name='data' and count(parameter)=0]"
			[global::Android.Runtime.Register ("data", "()Ljava/util/Map;", "")]
			public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Data ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("data.()Ljava/util/Map;", this, null);
				// The returned Java Map is wrapped as an IDictionary whose values are Java
				// objects. The wrapper takes over the local reference.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiError.Details']/method[@name='message' and count(parameter)=0]"
			[global::Android.Runtime.Register ("message", "()Ljava/lang/String;", "")]
			public unsafe string Message ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("message.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
