/*
 * Exposes the Java DateUtils helpers to managed code. It offers two format pattern constants and
 * static calls that get a DateFormat for a pattern, turn a string into a long, and turn a long
 * back into a string. Each static call resolves its Java method through the shared _members table
 * by name and JNI signature. Arguments are passed in a small stack buffer, and results are
 * converted back to managed values. The conversions themselves run in Java; these members only
 * carry values across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	/// <summary>
	/// Class Representation of DateUtils
	/// </summary>
	
	/// <java-name>
	/// com/pager/sdk/DateUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/DateUtils", DoNotGenerateAcw=true)]
	public sealed class DateUtils : global::Java.Lang.Object {

		/// <java-name>
		/// PAGER_DATE_FORMAT
		/// </java-name>
		[global::Android.Runtime.Register ("PAGER_DATE_FORMAT")]
		public const string PagerDateFormat = (string) "yyyy-MM-dd\'T\'HH:mm:ss.SSS\'Z\'";

		/// <java-name>
		/// PAGER_SHORT_DAY_FORMAT
		/// </java-name>
		[global::Android.Runtime.Register ("PAGER_SHORT_DAY_FORMAT")]
		public const string PagerShortDayFormat = (string) "MM/dd/yy";
		
		/// <summary>
		/// JNI handle of the Java class from the shared member table; it hides the inherited
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		internal DateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		
		/// <summary>
		/// Binds this type to its Java class path; every lookup below resolves against it, so the
		/// path must match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/DateUtils", typeof (DateUtils));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='DateUtils']/constructor[@name='DateUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer already holds a Java instance, so no second one is
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DateUtils']/method[@name='formatWith' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatWith", "(Ljava/lang/String;)Ljava/text/DateFormat;", "")]
		public static unsafe global::Java.Text.DateFormat FormatWith (string p0)
		{
			// The key joins the Java method name and its JNI signature; if they do not match the
			// Java declaration, the lookup fails at run time.
			const string __id = "formatWith.(Ljava/lang/String;)Ljava/text/DateFormat;";
			// p0 becomes a local reference to a Java string, which the finally block releases even
			// if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference in a managed DateFormat and hands ownership
				// to it, so the result needs no separate DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DateUtils']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)J", "")]
		public static unsafe long FromString (string p0)
		{
			const string __id = "fromString.(Ljava/lang/String;)J";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is a primitive jlong, so there is no reference to release for it.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DateUtils']/method[@name='to' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("to", "(J)Ljava/lang/String;", "")]
		public static unsafe string To (long p0)
		{
			const string __id = "to.(J)Ljava/lang/String;";
			// A long crosses JNI by value, so unlike the string overloads there is no local
			// reference to create or free, and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts the returned Java string to a .NET string and releases its local reference
			// in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}

}
