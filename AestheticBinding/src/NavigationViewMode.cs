/*
 * Wraps a Java enum so managed code can read its constants, the int each one carries, and the
 * enum's lookup methods. Every field read and method call goes through the shared _members table.
 * That table resolves each field or method by a string made of its name and JNI signature. Each
 * constant getter reads the Java static field again on every access and wraps the reference it
 * gets back. The nested Companion type is bound only as a peer and has no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']"
	[global::Android.Runtime.Register("com/pager/sdk/NavigationViewMode", DoNotGenerateAcw=true)]
	public sealed class NavigationViewMode : global::Java.Lang.Enum {
		/// <summary>
		/// Binds this class to the Java class by its JNI name, and every lookup below resolves
		/// through this one table, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/NavigationViewMode", typeof (NavigationViewMode));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The binding runtime calls this to wrap an existing Java instance; transfer says whether
		/// the given reference is taken over or only borrowed.
		/// </summary>
		internal NavigationViewMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode.Companion']"
		[global::Android.Runtime.Register ("com/pager/sdk/NavigationViewMode$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// This is a separate member table for the nested Java class, whose JNI name joins the
			/// outer and inner names with a dollar sign.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/NavigationViewMode$Companion", typeof (NavigationViewMode.Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Pager.Sdk.NavigationViewMode None {
			get {
				// The key is the Java field name followed by its JNI type descriptor; if either
				// differs from the Java declaration, the lookup fails at run time.
				const string __id = "NONE.Lcom/pager/sdk/NavigationViewMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then releases it; the trailing ! only silences the nullable warning and
				// does not check the value.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.NavigationViewMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/field[@name='SELECTED_ACCENT']"
		[Register ("SELECTED_ACCENT")]
		public static global::Com.Pager.Sdk.NavigationViewMode SelectedAccent {
			get {
				const string __id = "SELECTED_ACCENT.Lcom/pager/sdk/NavigationViewMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.NavigationViewMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/field[@name='SELECTED_PRIMARY']"
		[Register ("SELECTED_PRIMARY")]
		public static global::Com.Pager.Sdk.NavigationViewMode SelectedPrimary {
			get {
				const string __id = "SELECTED_PRIMARY.Lcom/pager/sdk/NavigationViewMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.NavigationViewMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
				// The method is invoked non-virtually on this instance, and with no arguments the
				// argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/NavigationViewMode;", "")]
		public static unsafe global::Com.Pager.Sdk.NavigationViewMode ValueOf (string p0)
		{
			// The string becomes a new Java string local reference that must be freed, so the call
			// below is wrapped in try/finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum's valueOf throws IllegalArgumentException for a name that matches no
				// constant, and that exception surfaces in managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/NavigationViewMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.NavigationViewMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs whether the call returned or threw, so the local reference is not
				// leaked on an unknown name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='NavigationViewMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pager/sdk/NavigationViewMode;", "")]
		public static unsafe global::Com.Pager.Sdk.NavigationViewMode [] Values ()
		{
			const string __id = "values.()[Lcom/pager/sdk/NavigationViewMode;";
			// A Java enum's values() builds a new array on each call, so callers can change the
			// result without affecting the enum.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies each element into a managed array of wrappers and, because of
			// TransferLocalRef, releases the Java array reference.
			return (global::Com.Pager.Sdk.NavigationViewMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.NavigationViewMode));
		}
	}
}
