/*
 * Wraps three Java static helpers that act on SharedPreferences or its Editor: one removes keys,
 * and the other two hand a Kotlin one-argument function to the Java side. Each helper passes its
 * receiver as the first JNI argument. Each also keeps its managed arguments alive until the Java
 * call has returned.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefsExtKt']"
	[global::Android.Runtime.Register ("com/pager/sdk/PrefsExtKt", DoNotGenerateAcw=true)]
	public sealed class PrefsExtKt : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PrefsExtKt", typeof (PrefsExtKt));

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

		internal PrefsExtKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefsExtKt']/method[@name='clear' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='java.lang.String...']]"
		[Register ("clear", "(Landroid/content/SharedPreferences;[Ljava/lang/String;)V", "")]
		public static unsafe void Clear (global::Android.Content.ISharedPreferences _this_clear_, params string[] keys)
		{
			// Copies the managed keys into a new Java string array local reference, which the
			// finally frees.
			IntPtr native_keys = JNIEnv.NewArray (keys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null preferences object is sent as a null reference; a non-null one must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException before any
				// Java call.
				__args [0] = new JniArgumentValue (_this_clear_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_clear_).Handle);
				__args [1] = new JniArgumentValue (native_keys);
				_members.StaticMethods.InvokeVoidMethod ("clear.(Landroid/content/SharedPreferences;[Ljava/lang/String;)V", __args);
			} finally {
				// When keys is null, nothing is copied back, freed or kept alive.
				if (keys != null) {
					// Copies the Java array's elements back into keys, so any change the Java side
					// made to them shows up in the caller's array.
					JNIEnv.CopyArray (native_keys, keys);
					JNIEnv.DeleteLocalRef (native_keys);
					GC.KeepAlive (_this_clear_);
					GC.KeepAlive (keys);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefsExtKt']/method[@name='edit' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("edit", "(Landroid/content/SharedPreferences;Lkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void Edit (global::Android.Content.ISharedPreferences _this_edit_, global::Kotlin.Jvm.Functions.IFunction1 exec)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_edit_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_edit_).Handle);
			// exec must be a Java-backed IFunction1, such as one derived from Java.Lang.Object, or
			// this cast throws; a null exec is sent as a null reference.
			__args [1] = new JniArgumentValue (exec == null ? IntPtr.Zero : ((global::Java.Lang.Object) exec).Handle);
			_members.StaticMethods.InvokeVoidMethod ("edit.(Landroid/content/SharedPreferences;Lkotlin/jvm/functions/Function1;)V", __args);
			// These calls come after the Java call, so neither the preferences object nor the
			// callback is collected while Java still uses their handles.
			GC.KeepAlive (_this_edit_);
			GC.KeepAlive (exec);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PrefsExtKt']/method[@name='save' and count(parameter)=2 and parameter[1][@type='android.content.SharedPreferences.Editor'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("save", "(Landroid/content/SharedPreferences$Editor;Lkotlin/jvm/functions/Function1;)V", "")]
		public static unsafe void Save (global::Android.Content.ISharedPreferencesEditor _this_save_, global::Kotlin.Jvm.Functions.IFunction1 exec)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Follows the same pattern as Edit, except that the receiver is an Editor rather than
			// the preferences object itself.
			__args [0] = new JniArgumentValue (_this_save_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_save_).Handle);
			__args [1] = new JniArgumentValue (exec == null ? IntPtr.Zero : ((global::Java.Lang.Object) exec).Handle);
			_members.StaticMethods.InvokeVoidMethod ("save.(Landroid/content/SharedPreferences$Editor;Lkotlin/jvm/functions/Function1;)V", __args);
			GC.KeepAlive (_this_save_);
			GC.KeepAlive (exec);
		}
	}
}
