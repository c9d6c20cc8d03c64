/*
 * Exposes a Java API client and its builder to .NET by turning each managed call into a JNI call
 * on the underlying Java object. A Builder is created from a string and configured through chained
 * calls, each of which returns a Builder wrapper for the Java return value; Build returns the
 * ApiClient wrapper. An ApiClient can also be constructed directly from a Builder or from five
 * explicit parts. Get, Post, Put, Patch and Delete return Request wrappers, which can then be
 * passed to Call or CallForResponse, optionally with upload or download progress listeners. The
 * properties read and write Java fields directly. Strings and collections are turned into local
 * JNI references that are freed in finally blocks, and most methods hold object arguments with
 * GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiClient']"
	[global::Android.Runtime.Register ("com/pager/sdk/ApiClient", DoNotGenerateAcw=true)]
	public sealed partial class ApiClient : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ApiClient.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/ApiClient$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object
		{


			/// <summary>
			/// Creates a new Java Builder from one string argument, which is passed as a local Java
			/// string.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already bound, for example through a
				// subclass or a runtime activation path, so creating a second Java object here
				// would orphan one of them.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Construction happens in two phases around SetHandle. StartCreateInstance
					// produces the Java instance, SetHandle gives the wrapper ownership of the
					// returned local reference, and FinishCreateInstance runs the constructor with
					// the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// The temporary string reference is freed even when construction throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Both strings become local Java strings for the call and are deleted afterwards. The
			/// returned Builder reference may point to the same Java object as this one, so
			/// chaining keeps working through the returned wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("addDefaultHeader", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder AddDefaultHeader (string p0, string p1)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The key "name.signature" selects the Java overload exactly;
					// InvokeAbstractObjectMethod dispatches virtually on the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addDefaultHeader.(Ljava/lang/String;Ljava/lang/String;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
					// TransferLocalRef hands ownership of the returned local reference to the
					// wrapper, so it must not be deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			/// <summary>
			/// The managed dictionary is converted to a local java.util.Map reference for the
			/// duration of the call.
			/// </summary>
			[global::Android.Runtime.Register ("addDefaultHeaders", "(Ljava/util/Map;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder AddDefaultHeaders (global::System.Collections.Generic.IDictionary<string, string> p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("addDefaultHeaders.(Ljava/util/Map;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p0 reachable until the Java call has finished, so its wrapper cannot
					// be collected while Java still uses the converted reference.
					global::System.GC.KeepAlive (p0);
				}
			}


			/// <summary>
			/// Passes no arguments (null argument pointer) and wraps the returned Java ApiClient
			/// through the internal constructor of ApiClient.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/pager/sdk/ApiClient;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient Build ()
			{
				const string __id = "build.()Lcom/pager/sdk/ApiClient;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}


			[global::Android.Runtime.Register ("errorListeners", "(Ljava/util/List;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder ErrorListeners (global::System.Collections.Generic.IList<global::Com.Pager.Sdk.Pager.IErrorListener> p0)
			{
				// The list of listeners becomes a local java.util.List reference, which is deleted
				// in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.Pager.IErrorListener>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("errorListeners.(Ljava/util/List;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}


			/// <summary>
			/// A null argument sends a null Java reference. A non-null argument is cast to
			/// Java.Lang.Object, so an IHttpClient implementation that does not derive from it
			/// throws InvalidCastException before the call is made.
			/// </summary>
			[global::Android.Runtime.Register ("httpClient", "(Lcom/pager/sdk/HttpClient;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder HttpClient (global::Com.Pager.Sdk.IHttpClient p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("httpClient.(Lcom/pager/sdk/HttpClient;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// KeepAlive comes after the call because p0's raw Handle was passed, and
				// collecting p0 during the call could release that handle.
				global::System.GC.KeepAlive (p0);
				return __r;
			}


			/// <summary>
			/// Same marshaling as HttpClient: null becomes a null reference, and the implementation
			/// must derive from Java.Lang.Object for the cast to succeed.
			/// </summary>
			[global::Android.Runtime.Register ("nonSuccessDelegate", "(Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder NonSuccessDelegate (global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("nonSuccessDelegate.(Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __r;
			}


			/// <summary>
			/// Same marshaling as HttpClient, applied to a JSON parser implementation.
			/// </summary>
			[global::Android.Runtime.Register ("parser", "(Lcom/pager/sdk/JsonParser;)Lcom/pager/sdk/ApiClient$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.ApiClient.Builder Parser (global::Com.Pager.Sdk.IJsonParser p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parser.(Lcom/pager/sdk/JsonParser;)Lcom/pager/sdk/ApiClient$Builder;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __r;
			}


			/// <summary>
			/// Peer-member cache for the Java Builder class; class_ref and ThresholdClass both read
			/// the class handle from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ApiClient$Builder", typeof (Builder));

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
			/// Used by the runtime to wrap an existing Java Builder reference, for example the
			/// return values of the chained methods.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Reads and writes the Java field directly, without going through any builder method.
			/// The getter wraps the map in a non-generic IDictionary and takes ownership of the
			/// local reference.
			/// </summary>
			[global::Android.Runtime.Register ("defaultHeaders")]
			public global::System.Collections.IDictionary DefaultHeaders {
				get {
					const string __id = "defaultHeaders.Ljava/util/Map;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "defaultHeaders.Ljava/util/Map;";
					// The value is converted to a local map reference, stored in the field and
					// then freed; after that the field keeps its own Java reference.
					IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field accessor; the getter converts the Java string to a .NET string and takes
			/// ownership of the local reference.
			/// </summary>
			[global::Android.Runtime.Register ("endpoint")]
			public string Endpoint {
				get {
					const string __id = "endpoint.Ljava/lang/String;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "endpoint.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The setter casts value to IJavaObject, so only Java-bound implementations can be
			/// stored in the field.
			/// </summary>
			[global::Android.Runtime.Register ("nonSuccessResponseDelegate")]
			public global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate NonSuccessResponseDelegate {
				get {
					const string __id = "nonSuccessResponseDelegate.Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "nonSuccessResponseDelegate.Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		/// <summary>
		/// Direct access to the ApiClient's own Java field, using the same conversion pattern as
		/// the Builder's field; writes change the Java object at once.
		/// </summary>
		[global::Android.Runtime.Register ("defaultHeaders")]
		public global::System.Collections.IDictionary DefaultHeaders {
			get {
				const string __id = "defaultHeaders.Ljava/util/Map;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "defaultHeaders.Ljava/util/Map;";
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java string field; a written value replaces the field's content on
		/// the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("endpoint")]
		public string Endpoint {
			get {
				const string __id = "endpoint.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "endpoint.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the field's object as IHttpClient; the setter requires a value that
		/// implements IJavaObject.
		/// </summary>
		[global::Android.Runtime.Register ("httpClient")]
		public global::Com.Pager.Sdk.IHttpClient HttpClient {
			get {
				const string __id = "httpClient.Lcom/pager/sdk/HttpClient;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IHttpClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "httpClient.Lcom/pager/sdk/HttpClient;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as HttpClient, applied to the JSON parser field.
		/// </summary>
		[global::Android.Runtime.Register ("jsonParser")]
		public global::Com.Pager.Sdk.IJsonParser JsonParser {
			get {
				const string __id = "jsonParser.Lcom/pager/sdk/JsonParser;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IJsonParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "jsonParser.Lcom/pager/sdk/JsonParser;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern, applied to the callback field; a Java-side implementation comes back
		/// through the interface invoker.
		/// </summary>
		[global::Android.Runtime.Register ("nonSuccessResponseDelegate")]
		public global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate NonSuccessResponseDelegate {
			get {
				const string __id = "nonSuccessResponseDelegate.Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "nonSuccessResponseDelegate.Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer-member cache for the Java ApiClient class, shared by every instance and by each
		/// method below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ApiClient", typeof (ApiClient));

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
		/// Used by the runtime when wrapping an existing Java ApiClient, for example the result of
		/// Builder.Build.
		/// </summary>
		internal ApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A null builder sends a null Java reference; what the Java constructor does with it is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/pager/sdk/ApiClient$Builder;)V", "")]
		public unsafe ApiClient (global::Com.Pager.Sdk.ApiClient.Builder p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pager/sdk/ApiClient$Builder;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pager/sdk/ApiClient$Builder;)V", this, __args);
			// Keeps the builder wrapper alive until construction has finished, because only its
			// raw handle was passed.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// The arguments must follow the JNI signature order: string, HTTP client, callback,
		/// parser, map.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", "")]
		public unsafe ApiClient (string p0, global::Com.Pager.Sdk.IHttpClient p1, global::Com.Pager.Sdk.ApiClient.INonSuccessResponseDelegate p2, global::Com.Pager.Sdk.IJsonParser p3, global::System.Collections.Generic.IDictionary<string, string> p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string and the dictionary need temporary references; the three interface
			// arguments are passed as their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// Each non-null interface argument is cast to Java.Lang.Object, so an
				// implementation not derived from it throws InvalidCastException here.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/HttpClient;Lcom/pager/sdk/ApiClient$NonSuccessResponseDelegate;Lcom/pager/sdk/JsonParser;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// The KeepAlive calls in finally keep every object argument reachable until the
				// Java constructor has returned, whether or not it succeeded.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// The Java generic type T is erased to Object in the signature, so the result comes back
		/// as Java.Lang.Object. The caller passes the Java Class of the expected type in p1 and
		/// casts the result itself.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lcom/pager/sdk/Request;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Call (global::Com.Pager.Sdk.Request p0, global::Java.Lang.Class p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("call.(Lcom/pager/sdk/Request;Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __r;
		}


		/// <summary>
		/// The Download listener type in the JNI signature selects this Java overload; passing null
		/// for p2 sends a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Download;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Call (global::Com.Pager.Sdk.Request p0, global::Java.Lang.Class p1, global::Com.Pager.Sdk.ProgressListener.Download p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("call.(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Download;)Ljava/lang/Object;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __r;
		}


		/// <summary>
		/// Differs from the previous overload only by the listener type in the signature, which is
		/// what selects the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Upload;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Call (global::Com.Pager.Sdk.Request p0, global::Java.Lang.Class p1, global::Com.Pager.Sdk.ProgressListener.Upload p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("call.(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Upload;)Ljava/lang/Object;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __r;
		}


		/// <summary>
		/// Takes both listeners, upload before download, in the same order as the signature; either
		/// one may be null.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Upload;Lcom/pager/sdk/ProgressListener$Download;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object Call (global::Com.Pager.Sdk.Request p0, global::Java.Lang.Class p1, global::Com.Pager.Sdk.ProgressListener.Upload p2, global::Com.Pager.Sdk.ProgressListener.Download p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("call.(Lcom/pager/sdk/Request;Ljava/lang/Class;Lcom/pager/sdk/ProgressListener$Upload;Lcom/pager/sdk/ProgressListener$Download;)Ljava/lang/Object;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __r;
		}


		/// <summary>
		/// Returns the Java Response as a typed wrapper rather than a value parsed into a given
		/// Class.
		/// </summary>
		[global::Android.Runtime.Register ("callForResponse", "(Lcom/pager/sdk/Request;)Lcom/pager/sdk/Response;", "")]
		public unsafe global::Com.Pager.Sdk.Response CallForResponse (global::Com.Pager.Sdk.Request p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("callForResponse.(Lcom/pager/sdk/Request;)Lcom/pager/sdk/Response;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			return __r;
		}


		/// <summary>
		/// Overload with a download listener only; the key string must match the Java signature
		/// exactly for the call to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("callForResponse", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/Response;", "")]
		public unsafe global::Com.Pager.Sdk.Response CallForResponse (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.ProgressListener.Download p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("callForResponse.(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/Response;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __r;
		}


		/// <summary>
		/// Overload with an upload listener only, selected through its own signature key.
		/// </summary>
		[global::Android.Runtime.Register ("callForResponse", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Upload;)Lcom/pager/sdk/Response;", "")]
		public unsafe global::Com.Pager.Sdk.Response CallForResponse (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.ProgressListener.Upload p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("callForResponse.(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Upload;)Lcom/pager/sdk/Response;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __r;
		}


		/// <summary>
		/// Overload with both listeners in upload-then-download order.
		/// </summary>
		[global::Android.Runtime.Register ("callForResponse", "(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Upload;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/Response;", "")]
		public unsafe global::Com.Pager.Sdk.Response CallForResponse (global::Com.Pager.Sdk.Request p0, global::Com.Pager.Sdk.ProgressListener.Upload p1, global::Com.Pager.Sdk.ProgressListener.Download p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("callForResponse.(Lcom/pager/sdk/Request;Lcom/pager/sdk/ProgressListener$Upload;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/Response;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __r;
		}


		/// <summary>
		/// Takes a single string and returns a Request wrapper; the string reference is freed in
		/// finally whether or not the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Delete (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("delete.(Ljava/lang/String;)Lcom/pager/sdk/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Converts the string into an instance of the Java type passed in p1. The result is
		/// untyped, as in Call, and the string reference is freed after the call.
		/// </summary>
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object FromJson (string p0, global::Java.Lang.Class p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("fromJson.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// p1 is kept alive inside the try block, after the call and before the return; the
				// string is cleaned up in finally.
				global::System.GC.KeepAlive (p1);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same marshaling as Delete, but calls the Java get method.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Get (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(Ljava/lang/String;)Lcom/pager/sdk/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The body p1 is passed as any Java object, or as a null reference when p1 is null.
		/// </summary>
		[global::Android.Runtime.Register ("patch", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Patch (string p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("patch.(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p1);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Overload without a body; the one-string signature selects it.
		/// </summary>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/String;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Post (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("post.(Ljava/lang/String;)Lcom/pager/sdk/Request;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Overload with a body object, selected by its two-argument signature.
		/// </summary>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Post (string p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("post.(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p1);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same marshaling as Patch, but calls the Java put method.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", "")]
		public unsafe global::Com.Pager.Sdk.Request Put (string p0, global::Java.Lang.Object p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("put.(Ljava/lang/String;Ljava/lang/Object;)Lcom/pager/sdk/Request;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p1);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
