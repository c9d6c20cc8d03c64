#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='FileRepository']"
	[global::Android.Runtime.Register ("com/pager/sdk/FileRepository", DoNotGenerateAcw=true)]
	public sealed class FileRepository : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member cache for the Java class; every handle lookup and call below goes
		/// through it, so the registered class name must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pager/sdk/FileRepository", typeof (FileRepository));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members return this class's own Java handle and managed type, taken from
		/// the same cached members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the passed reference.
		/// </summary>
		internal FileRepository (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='FileRepository']/constructor[@name='FileRepository' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FileRepository () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, skip creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts the Java object through its no-argument constructor, signature "()V".
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be attached, taking ownership of the local reference, before
			// creation is finished.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='FileRepository']/method[@name='save' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.pager.sdk.DownloadFileResponse']]"
		[global::Android.Runtime.Register ("save", "(Ljava/io/File;Lcom/pager/sdk/DownloadFileResponse;)Ljava/io/File;", "")]
		public unsafe global::Java.IO.File Save (global::Java.IO.File p0, global::Com.Pager.Sdk.DownloadFileResponse p1)
		{
			// The method id pairs the Java name with its signature: a File and a
			// DownloadFileResponse in, a File out.
			const string __id = "save.(Ljava/io/File;Lcom/pager/sdk/DownloadFileResponse;)Ljava/io/File;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null argument is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned local reference is wrapped as a managed File and owned by it; a null
			// reference gives null.
			var __r = global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps both arguments from being collected while Java still uses their handles.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __r;
		}

	}
}
