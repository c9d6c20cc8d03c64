/*
 * Binds the Java class com/pager/sdk/Receipt, built from one string and read back through
 * recipientType. Patient is a plain C# constant and needs no JNI access, while Empty reads a Java
 * static field on each access. Construction and the recipientType call go through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	/// <summary>
	/// <para>Receipt value object. Not for external use.</para>
	/// </summary>
	/// <java-name>
	/// com/pager/sdk/Receipt
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/Receipt", DoNotGenerateAcw=true)]
	public sealed partial class Receipt : global::Java.Lang.Object {
		/// <java-name>
		/// PATIENT
		/// </java-name>
		[global::Android.Runtime.Register ("PATIENT")]
		public const string Patient = (string) "patient";

		/// <java-name>
		/// EMPTY
		/// </java-name>
		[global::Android.Runtime.Register ("EMPTY")]
		public static global::Com.Pager.Sdk.Receipt Empty {
			get {
				// A static field read needs no instance; the returned local reference is taken
				// over by the wrapper, and a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Receipt> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/pager/sdk/Receipt;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		internal Receipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='Receipt']/constructor[@name='Receipt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Receipt (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string becomes a local reference that is freed in finally once construction has
			// finished or failed.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds the new Java object before FinishCreateInstance completes construction on
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='Receipt']/method[@name='recipientType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recipientType", "()Ljava/lang/String;", "")]
		public unsafe string RecipientType ()
		{
			const string __id = "recipientType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a managed one and frees the local reference; a
			// Java null gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java class name to this type and caches the IDs used by the constructor and
		/// RecipientType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Receipt", typeof (Receipt));
	}
}
