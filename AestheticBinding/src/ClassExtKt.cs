/*
 * Binds the static Java method findField of com.pager.sdk.ClassExtKt, which takes a Kotlin KClass
 * receiver and an array of name strings and returns a java.lang.reflect.Field or null. The class
 * keeps no state beyond the shared _members lookup table. Its constructor exists only so the
 * runtime can wrap Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/ClassExtKt", DoNotGenerateAcw=true)]
	public sealed partial class ClassExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ClassExtKt", typeof (ClassExtKt));
		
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

		internal ClassExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ClassExtKt']/method[@name='findField' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("findField", "(Lkotlin/reflect/KClass;[Ljava/lang/String;)Ljava/lang/reflect/Field;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Reflect.Field? FindField (global::Kotlin.Reflect.IKClass? _this_findField_, params string? []? nameOptions)
		{
			IntPtr native_nameOptions = JNIEnv.NewArray (nameOptions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The receiver goes across as its Java handle, or as a JNI null when it is null.
				// The cast assumes that any non-null KClass is a Java.Lang.Object peer.
				__args [0] = new JniArgumentValue (((object) _this_findField_) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_findField_).Handle);
				__args [1] = new JniArgumentValue (native_nameOptions);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findField.(Lkotlin/reflect/KClass;[Ljava/lang/String;)Ljava/lang/reflect/Field;", __args);
				return global::Java.Interop.JavaObjectExtensions.JavaCast <global::Java.Lang.Reflect.Field> (global::Java.Lang.Object.GetObject<Java.Lang.Reflect.Field>(__rm.Handle, JniHandleOwnership.TransferLocalRef));
			} finally {
				// Copies the Java array back into the caller's array, so any element the Java side
				// replaced is visible afterwards, and then frees the local reference. The null
				// check skips both steps when no array was given.
				if (nameOptions != null) {
					JNIEnv.CopyArray (native_nameOptions, nameOptions);
					JNIEnv.DeleteLocalRef (native_nameOptions);
				}
				// Keeps both managed arguments reachable until the Java call has finished, so
				// garbage collection cannot release their Java objects during the call.
				GC.KeepAlive (_this_findField_);
				GC.KeepAlive (nameOptions);
			}
		}
		
	}
}
