/*
 * Exposes the Java enum com.pager.sdk.BottomNavIconTextMode to C# as a managed peer. Every member
 * goes through the shared static _members table, which looks up JNI class, method and field IDs by
 * their "name.descriptor" keys and caches them for later calls. The instance property reaches Java
 * through the handle wrapped by the constructor, and the static members use only the class handle.
 * Each enum constant is read from its Java static field on every access and then wrapped into a
 * managed object. The nested Companion type wraps the Java class BottomNavIconTextMode$Companion
 * and has only peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/BottomNavIconTextMode", DoNotGenerateAcw=true)]
	public sealed partial class BottomNavIconTextMode : global::Java.Lang.Enum {
		/// <summary>
		/// Every member below shares this table. The JNI class name here and the keys passed to it
		/// must match the Java side, or method and field lookups fail when they are called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BottomNavIconTextMode", typeof (BottomNavIconTextMode));
		
		/// <summary>
		/// The raw JNI class handle, for code that needs the jclass itself rather than a member
		/// call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// binding maps, for the runtime's handling of peers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor, not callers, to wrap an existing Java object. The
		/// transfer value says whether this wrapper takes over the local or global reference, or
		/// leaves it with the caller.
		/// </summary>
		internal BottomNavIconTextMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()I";
			
				// Makes a nonvirtual call to getValue with no arguments and returns the Java int.
				// In the key, "()I" is the JNI descriptor: no parameters and an int result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/BottomNavIconTextMode;", "")]
		public static unsafe global::Com.Pager.Sdk.BottomNavIconTextMode ValueOf (string? p0)
		{
			// Turns the name into a Java string local reference. The finally block deletes it
			// whether or not the call throws, so repeated lookups do not fill the local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pager/sdk/BottomNavIconTextMode;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper. By Java enum
				// rules, a name that matches no constant, such as "NONE " with a trailing space,
				// throws instead of returning null.
				return Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BottomNavIconTextMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pager/sdk/BottomNavIconTextMode;", "")]
		public static unsafe global::Com.Pager.Sdk.BottomNavIconTextMode[] Values ()
		{
			// Gets a fresh Java array of all constants and copies it into a new managed array of
			// wrappers, so changing the returned array does not affect later calls.
			return (global::Com.Pager.Sdk.BottomNavIconTextMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/pager/sdk/BottomNavIconTextMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.BottomNavIconTextMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/field[@name='BLACK_WHITE_AUTO']"
		[Register ("BLACK_WHITE_AUTO")]
		public static global::Com.Pager.Sdk.BottomNavIconTextMode BlackWhiteAuto {
			get {
				// Each constant getter, here and below, reads its Java static field again on every
				// access and wraps the returned local reference. The key pairs the field name with
				// its type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BottomNavIconTextMode> (_members.StaticFields.GetObjectValue ("BLACK_WHITE_AUTO.Lcom/pager/sdk/BottomNavIconTextMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Pager.Sdk.BottomNavIconTextMode None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BottomNavIconTextMode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/pager/sdk/BottomNavIconTextMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/field[@name='SELECTED_ACCENT']"
		[Register ("SELECTED_ACCENT")]
		public static global::Com.Pager.Sdk.BottomNavIconTextMode SelectedAccent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BottomNavIconTextMode> (_members.StaticFields.GetObjectValue ("SELECTED_ACCENT.Lcom/pager/sdk/BottomNavIconTextMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='BottomNavIconTextMode']/field[@name='SELECTED_PRIMARY']"
		[Register ("SELECTED_PRIMARY")]
		public static global::Com.Pager.Sdk.BottomNavIconTextMode SelectedPrimary {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BottomNavIconTextMode> (_members.StaticFields.GetObjectValue ("SELECTED_PRIMARY.Lcom/pager/sdk/BottomNavIconTextMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		[global::Android.Runtime.Register ("com/pager/sdk/BottomNavIconTextMode$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own lookup table, keyed by the Java binary name with "$",
			/// and it hides the outer enum's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BottomNavIconTextMode$Companion", typeof (BottomNavIconTextMode.Companion));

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

			/// <summary>
			/// Like the enum's constructor, this only wraps an existing Java object. Companion
			/// exposes no methods of its own.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
