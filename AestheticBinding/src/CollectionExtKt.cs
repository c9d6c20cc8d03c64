/*
 * Wraps two static Java methods of com.pager.sdk.CollectionExtKt. One creates a Java map and
 * returns it as a managed dictionary view. The other sends two strings and receives a Java int
 * array. Both put their arguments into a stack buffer as JNI values, call through the shared
 * _members table, and turn the JNI result into a managed object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.Register ("com/pager/sdk/CollectionExtKt", DoNotGenerateAcw=true)]
	public sealed partial class CollectionExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/CollectionExtKt", typeof (CollectionExtKt));
		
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

		internal CollectionExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionExtKt']/method[@name='mutableArrayMap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("mutableArrayMap", "(I)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe System.Collections.IDictionary MutableArrayMap (int initialCapacity)
		{
			// The argument buffer lives on the stack for this call only. initialCapacity is passed
			// unchanged, so the Java side decides whether to accept or reject a negative value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (initialCapacity);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("mutableArrayMap.(I)Ljava/util/Map;", __args);
			// K and V are Java type parameters, so the map comes back as a non-generic
			// IDictionary. Its reads and writes go through JNI to the Java map, not to a managed
			// copy.
			return Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='CollectionExtKt']/method[@name='splitToInts' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("splitToInts", "(Ljava/lang/String;Ljava/lang/String;)[I", "")]
		public static unsafe int[] SplitToInts (string? _this_splitToInts_, string? delimiter)
		{
			// Both strings become Java local references before the call and are deleted in the
			// finally block, even when the call throws.
			IntPtr native__this_splitToInts_ = JNIEnv.NewString (_this_splitToInts_);
			IntPtr native_delimiter = JNIEnv.NewString (delimiter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__this_splitToInts_);
				__args [1] = new JniArgumentValue (native_delimiter);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("splitToInts.(Ljava/lang/String;Ljava/lang/String;)[I", __args);
				// Copies the returned Java int[] into a new managed int[], so later changes on
				// either side are not shared.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native__this_splitToInts_);
				JNIEnv.DeleteLocalRef (native_delimiter);
			}
		}
		
	}
}
