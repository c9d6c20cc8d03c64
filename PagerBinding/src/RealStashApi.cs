/*
 * Binds the Java class com/pager/sdk/RealStashApi so managed code can construct it, read and
 * replace its apiClient field, and call its download and upload methods. Every member goes through
 * the shared static _members table, which looks up Java field and method IDs by keys that join a
 * name and a JNI signature. Each call follows the same steps. It turns managed arguments into JNI
 * references and invokes the Java method. It then wraps the returned reference as a managed
 * object, releases the temporary local references, and keeps argument wrappers alive until Java
 * has returned. Each property read or method call crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Implementation of <c>StashApi</c> interface.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/RealStashApi
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/RealStashApi", DoNotGenerateAcw=true)]
	public sealed partial class RealStashApi : global::Java.Lang.Object, global::Com.Pager.Sdk.IStashApi {
		/// <summary>
		/// Raw handle of the Java class, taken from the class reference held by _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the member table used to resolve every field and method of this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference, for example TransferLocalRef when a method result is wrapped.
		/// </summary>
		internal RealStashApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <java-name>
		/// FILE_PART_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("FILE_PART_NAME")]
		public const string FilePartName = (string) "file";

		/// <java-name>
		/// POST_IMAGES
		/// </java-name>
		[global::Android.Runtime.Register ("POST_IMAGES")]
		public const string PostImages = (string) "images";

		/// <java-name>
		/// apiClient
		/// </java-name>
		[global::Android.Runtime.Register ("apiClient")]
		public global::Com.Pager.Sdk.ApiClient ApiClient {
			get {
				// Reads the Java field on each access and wraps the returned local reference,
				// which the wrapper takes over; a null field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ApiClient> (_members.InstanceFields.GetObjectValue ("apiClient.Lcom/pager/sdk/ApiClient;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference to the new value, stores it in the field and
				// deletes it in finally, so the reference is freed even when the write throws.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("apiClient.Lcom/pager/sdk/ApiClient;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='RealStashApi']/constructor[@name='RealStashApi' and count(parameter)=3 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pager.sdk.HttpClient']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;Ljava/lang/String;Lcom/pager/sdk/HttpClient;)V", "")]
		public unsafe RealStashApi (global::System.Collections.Generic.IDictionary<string, string> p0, string p1, global::Com.Pager.Sdk.IHttpClient p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this wrapper,
			// so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The dictionary and string become Java local references that must be deleted in
			// finally once the constructor has run or failed.
			global::System.IntPtr local_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			global::System.IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// A null client is passed as Java null; otherwise its handle is only borrowed for
				// the call.
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance builds the Java object for this wrapper's runtime type,
				// SetHandle binds it, and FinishCreateInstance completes construction with the
				// same three arguments; the handle has to be set before the finishing step, which
				// works on this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/lang/String;Lcom/pager/sdk/HttpClient;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/lang/String;Lcom/pager/sdk/HttpClient;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
				// Keeps the managed dictionary and client from being collected before the Java
				// constructor returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		//
		// Summary:
		//      <para>Download file.</para>
		//
		// Parameters:
		//   url:
		//      <para>Url.</para>
		//
		// Returns:
		//      <para>Downloaded file response.</para>
		[global::Android.Runtime.Register ("download", "(Ljava/lang/String;)Lcom/pager/sdk/DownloadFileResponse;", "")]
		public unsafe global::Com.Pager.Sdk.DownloadFileResponse Download (string p0)
		{
			// The URL string becomes a Java local reference that is freed in finally whatever the
			// call does.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The returned local reference is taken over by the new wrapper, and a Java null
				// result gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("download.(Ljava/lang/String;)Lcom/pager/sdk/DownloadFileResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DownloadFileResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		//
		// Summary:
		//      <para>Download file.</para>
		//
		// Parameters:
		//   url:
		//      <para>Url.</para>
		//
		//   listener:
		//      <para>Progress listener.</para>
		//
		// Returns:
		//      <para>Downloaded file response.</para>
		[global::Android.Runtime.Register ("download", "(Ljava/lang/String;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/DownloadFileResponse;", "")]
		public unsafe global::Com.Pager.Sdk.DownloadFileResponse Download (string p0, global::Com.Pager.Sdk.ProgressListener.Download p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener goes through as Java null; otherwise its handle is borrowed, and
				// KeepAlive in finally holds the wrapper until the call is over.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("download.(Ljava/lang/String;Lcom/pager/sdk/ProgressListener$Download;)Lcom/pager/sdk/DownloadFileResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DownloadFileResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		//
		// Summary:
		//      <para>Upload file.</para>
		//
		// Parameters:
		//   file:
		//      <para>File to upload.</para>
		//
		// Returns:
		//      <para>Uploaded file response.</para>
		[global::Android.Runtime.Register ("uploadFile", "(Ljava/io/File;)Lcom/pager/sdk/UploadFileResponse;", "")]
		public unsafe global::Com.Pager.Sdk.UploadFileResponse UploadFile (global::Java.IO.File p0)
		{
			// No local references are created here, so there is no finally block; the file's
			// handle is borrowed and a null file becomes Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("uploadFile.(Ljava/io/File;)Lcom/pager/sdk/UploadFileResponse;", this, __args);
			// KeepAlive comes after the call so the file wrapper cannot be finalized, releasing
			// its Java reference, while Java is still using it.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.UploadFileResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Summary:
		//      <para>Upload file.</para>
		//
		// Parameters:
		//   file:
		//      <para>File to upload.</para>
		//
		//   listener:
		//      <para>Progress listener.</para>
		//
		// Returns:
		//      <para>Uploaded file response.</para>
		[global::Android.Runtime.Register ("uploadFile", "(Ljava/io/File;Lcom/pager/sdk/ProgressListener$Upload;)Lcom/pager/sdk/UploadFileResponse;", "")]
		public unsafe global::Com.Pager.Sdk.UploadFileResponse UploadFile (global::Java.IO.File p0, global::Com.Pager.Sdk.ProgressListener.Upload p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Same steps as the one-argument overload, with the listener also passed as a borrowed
			// handle or Java null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("uploadFile.(Ljava/io/File;Lcom/pager/sdk/ProgressListener$Upload;)Lcom/pager/sdk/UploadFileResponse;", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.UploadFileResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by all instances; it binds the Java class name to this managed type and caches
		/// the member IDs the members above look up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RealStashApi", typeof (RealStashApi));
	}
}
