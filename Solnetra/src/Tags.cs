/*
 * Exposes static methods of a Java class to managed code by calling them through JNI. Each wrapper
 * method resolves its Java method ID once, converts strings and lists into local JNI references,
 * packs the arguments into a stack array and calls the static method. It then wraps the returned
 * object as a TagsBundle and releases the local references it created. All methods share one
 * cached class handle from class_ref.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Solnetra.Tags
{
	/// <summary>
	/// Maps this type to the Java class com/solnetra/tags/Tags; DoNotGenerateAcw means no Java-side
	/// wrapper class is produced, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register(@"com/solnetra/tags/Tags", DoNotGenerateAcw=true)]
	sealed public class Tags : Java.Lang.Object
	{
		/// <summary>
		/// Cached global handle for the Java class; it stays zero until class_ref first runs and
		/// then holds the looked-up class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass takes the cache by ref, so the first access does the lookup and stores it, and
		/// later accesses return the stored handle.
		/// </summary>
		internal static new unsafe IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/solnetra/tags/Tags", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tags); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether to take over the
		/// handle or make its own reference to it.
		/// </summary>
		internal Tags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java method ID for appendList. It is zero until the first call, and the
		/// signature in the lookup must match the Register attribute exactly.
		/// </summary>
		static IntPtr id_appendList_Ljava_lang_String_Ljava_util_List_;
		[global::Android.Runtime.Register ("appendList", "(Ljava/lang/String;Ljava/util/List;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle AppendList (string p0, global::System.Collections.Generic.IList<string> p1)
		{
			// Looks the method up lazily, once per process. A JNI method ID stays valid while the
			// class is loaded, so two threads racing here only repeat the same lookup.
			if (id_appendList_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_appendList_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "appendList", "(Ljava/lang/String;Ljava/util/List;)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Copies the managed list into a new Java list as a local reference, which the finally
			// block deletes.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Argument slots must appear in the same order as the parameters in the JNI
				// signature: the string first, then the list.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted in the finally block.
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_appendList_Ljava_lang_String_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the local references in finally keeps them from piling up in the
				// thread's local reference table, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the caller's list reachable until the call has finished.
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_booleanTag_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("booleanTag", "(Ljava/lang/String;Z)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle BooleanTag (string p0, bool p1)
		{
			if (id_booleanTag_Ljava_lang_String_Z == IntPtr.Zero)
				id_booleanTag_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "booleanTag", "(Ljava/lang/String;Z)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A bool goes into the JValue directly as a Java boolean, so only the string needs
				// a local reference and cleanup.
				__args [1] = new JValue (p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_booleanTag_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_dateTag_Ljava_lang_String_Ljava_util_Date_;
		[global::Android.Runtime.Register ("dateTag", "(Ljava/lang/String;Ljava/util/Date;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle DateTag (string p0, global::Java.Util.Date p1)
		{
			if (id_dateTag_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
				id_dateTag_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "dateTag", "(Ljava/lang/String;Ljava/util/Date;)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Date wrapper passes its existing handle. That handle belongs to p1, so it is
				// not deleted here, and KeepAlive keeps p1 from being collected before the call
				// returns.
				__args [1] = new JValue (p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_dateTag_Ljava_lang_String_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_empty;
		[global::Android.Runtime.Register ("empty", "()Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle Empty ()
		{
			if (id_empty == IntPtr.Zero)
				id_empty = JNIEnv.GetStaticMethodID (class_ref, "empty", "()Lcom/solnetra/tags/TagsBundle;");
			// Takes no arguments and creates no local references, so there is nothing to release.
			return global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_empty), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromJson_Lorg_json_JSONObject_;
		[global::Android.Runtime.Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle FromJson (global::Org.Json.JSONObject p0)
		{
			if (id_fromJson_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_fromJson_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "fromJson", "(Lorg/json/JSONObject;)Lcom/solnetra/tags/TagsBundle;");
			// No local references are created, so no try/finally is needed. The JSONObject's own
			// handle is passed, and KeepAlive runs after the call so the object outlives it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromJson_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_incrementInt_Ljava_lang_String_I;
		[global::Android.Runtime.Register ("incrementInt", "(Ljava/lang/String;I)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle IncrementInt (string p0, int p1)
		{
			if (id_incrementInt_Ljava_lang_String_I == IntPtr.Zero)
				id_incrementInt_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "incrementInt", "(Ljava/lang/String;I)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is passed by value as a Java int (signature I), so only the key string
				// is released.
				__args [1] = new JValue (p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_incrementInt_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_intTag_Ljava_lang_String_I;
		[global::Android.Runtime.Register ("intTag", "(Ljava/lang/String;I)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle IntTag (string p0, int p1)
		{
			if (id_intTag_Ljava_lang_String_I == IntPtr.Zero)
				id_intTag_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "intTag", "(Ljava/lang/String;I)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intTag_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_listTag_Ljava_lang_String_Ljava_util_List_;
		[global::Android.Runtime.Register ("listTag", "(Ljava/lang/String;Ljava/util/List;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle ListTag (string p0, global::System.Collections.Generic.IList<string> p1)
		{
			if (id_listTag_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_listTag_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "listTag", "(Ljava/lang/String;Ljava/util/List;)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The list is copied into a new local Java list, just as in AppendList, and is
			// released in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_listTag_Ljava_lang_String_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_longTag_Ljava_lang_String_J;
		[global::Android.Runtime.Register ("longTag", "(Ljava/lang/String;J)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle LongTag (string p0, long p1)
		{
			if (id_longTag_Ljava_lang_String_J == IntPtr.Zero)
				id_longTag_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "longTag", "(Ljava/lang/String;J)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A long maps to the JNI type J and is passed by value.
				__args [1] = new JValue (p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_longTag_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_removeTag_Ljava_lang_String_;
		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle RemoveTag (string p0)
		{
			if (id_removeTag_Ljava_lang_String_ == IntPtr.Zero)
				id_removeTag_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeTag", "(Ljava/lang/String;)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Only one slot is needed because the Java method takes just the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_stringTag_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("stringTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solnetra/tags/TagsBundle;", "")]
		public static unsafe global::Solnetra.Tags.TagsBundle StringTag (string p0, string p1)
		{
			if (id_stringTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringTag", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solnetra/tags/TagsBundle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings become separate local references, and both are released in finally
			// whether or not the call succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Solnetra.Tags.TagsBundle __ret = global::Java.Lang.Object.GetObject<global::Solnetra.Tags.TagsBundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringTag_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
