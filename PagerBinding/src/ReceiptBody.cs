/*
 * Binds the Java class com/pager/sdk/ReceiptBody, which is built from a list of ID strings and
 * returns them through ids. The constructor converts the managed list to a java.util.List. Ids
 * hands back the Java list it gets as a managed IList.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Body object for receipts requests. Not for external use.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/ReceiptBody
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/ReceiptBody", DoNotGenerateAcw=true)]
	public sealed partial class ReceiptBody : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, from _members.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object, taking over its reference as transfer says.
		/// </summary>
		internal ReceiptBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceiptBody']/constructor[@name='ReceiptBody' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe ReceiptBody (global::System.Collections.Generic.IList<string> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed list to a java.util.List local reference, deleted in finally;
			// KeepAlive then holds the managed list until the Java constructor has returned.
			global::System.IntPtr local_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Binds the Java object before FinishCreateInstance completes construction on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ReceiptBody']/method[@name='ids' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ids", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Ids ()
		{
			const string __id = "ids.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned Java list and takes over its local reference; a
			// Java null gives null.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the class name to this type and caches the member IDs used above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ReceiptBody", typeof (ReceiptBody));
	}
}
