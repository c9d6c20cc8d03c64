/*
 * Exposes the static date helpers of the Java class com.pager.sdk.LocalDateUtils to .NET by
 * calling them over JNI. Each wrapper follows the same path: it packs its arguments into a
 * stack-allocated JniArgumentValue array, turning each Java peer into its handle and a null
 * argument into a Java null reference. It then invokes the static method through the shared
 * _members table, keyed by a "name.signature" string. Finally it converts the result to a .NET
 * string, bool or Date peer and keeps the argument peers alive until the call has returned.
 * _members is the only state the methods share. The two constructors either create a new Java
 * instance or wrap an existing one.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0108
#pragma warning disable 1591

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']"
	[global::Android.Runtime.Register ("com/pager/sdk/LocalDateUtils", DoNotGenerateAcw=true)]
	public sealed partial class LocalDateUtils : global::Java.Lang.Object {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/constructor[@name='LocalDateUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocalDateUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here.
			// It is non-zero only if a Java object was already attached during base construction;
			// in that case the peer exists and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a new com/pager/sdk/LocalDateUtils through its no-argument constructor
			// "()V"; null stands for the empty argument list. The reference returned is a local
			// JNI reference, valid only within the current JNI frame.
			global::Java.Interop.JniObjectReference r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer take over the local reference so the Java object
			// stays reachable after the constructor returns. The three creation steps must stay in
			// this order: start, attach the handle, finish.
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the same "()V" signature. The signature text must match
			// the one given to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateAppointment' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateAppointment", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateAppointment (global::Java.Util.Date p0)
		{
			// Lookup key made of the Java method name, a dot, then its JNI signature (one
			// java.util.Date in, java.lang.String out). _members resolves and caches the method ID
			// by this exact text, so it must agree with the Register attribute or the call fails
			// at runtime.
			const string __id = "dateAppointment.(Ljava/util/Date;)Ljava/lang/String;";
			// One slot per Java parameter, placed on the stack so a call allocates no managed
			// array. The slot count must equal the parameter count in the signature.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Date is sent as a Java null reference (IntPtr.Zero); otherwise the peer's JNI
			// handle is passed. What the Java method does with null is decided on the Java side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A static call, so no instance is needed. The result is a local reference to a
			// java.lang.String, or a zero handle if Java returned null. A Java exception raised
			// here surfaces as a managed exception before the following lines run.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Copies the Java string into a .NET string. TransferLocalRef frees the local
			// reference in the same step, so repeated calls do not pile up local references.
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Date peer reachable until after the call. Without it, the GC could
			// finalize p0 once its handle was read while Java was still using that object.
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateDay' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateDay", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateDay (global::Java.Util.Date p0)
		{
			// Same call shape as DateAppointment; only the method name in the key differs, so the
			// returned text is whatever dateDay builds in Java.
			const string __id = "dateDay.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Same conversion as the other string wrappers: the local reference is released as the
			// .NET string is made.
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateFull' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateFull", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateFull (global::Java.Util.Date p0)
		{
			// Key for dateFull. Like every single-Date formatter here, it takes one java.util.Date
			// and returns a java.lang.String.
			const string __id = "dateFull.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Must come after the invocation and the string conversion; moving it earlier would
			// end p0's guaranteed lifetime before Java is done with it.
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateLong' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateLong", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateLong (global::Java.Util.Date p0)
		{
			// Key for dateLong. The signature text must keep the trailing semicolons of the JNI
			// object type names.
			const string __id = "dateLong.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Zero handle from Java yields a null .NET string rather than an empty one.
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateMedium' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateMedium", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateMedium (global::Java.Util.Date p0)
		{
			// Key for dateMedium; argument handling is identical to the other one-Date formatters.
			const string __id = "dateMedium.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateMediumMonth' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateMediumMonth", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateMediumMonth (global::Java.Util.Date p0)
		{
			// Key for dateMediumMonth.
			const string __id = "dateMediumMonth.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null maps to a Java null reference, as in every Date argument in this class.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateShort' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateShort", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateShort (global::Java.Util.Date p0)
		{
			// Key for dateShort.
			const string __id = "dateShort.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='dateShortMonth' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateShortMonth", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateShortMonth (global::Java.Util.Date p0)
		{
			// Key for dateShortMonth.
			const string __id = "dateShortMonth.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Date peer alive through the JNI call, as in the other wrappers.
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='formatPattern' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.lang.String']]"
		[Register ("formatPattern", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatPattern (global::Java.Util.Date p0, string p1)
		{
			// Two parameters, Date then String; the __args slots must follow this order.
			const string __id = "formatPattern.(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;";
			// Copies the .NET pattern into a new Java string. This method owns that local
			// reference and must free it, hence the try/finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A pattern such as PagerAppointmentPattern ("EEEE, MMM d, yyyy") from the
				// constants partial can be passed in p1; the pattern letters are interpreted in
				// Java.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result reference is released here, while the argument string is released
				// separately in the finally block.
				string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __retval;
			} finally {
				// Runs on both return and exception, releasing the pattern string's local
				// reference. The result was already copied into a .NET string, so freeing this
				// reference cannot affect the returned value.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='formatStyleDate' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int']]"
		[Register ("formatStyleDate", "(Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatStyleDate (global::Java.Util.Date p0, int p1)
		{
			// Date plus a Java int ("I" in the signature).
			const string __id = "formatStyleDate.(Ljava/util/Date;I)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed as a JNI int with no range check on this side; which values are
			// accepted is up to the Java method.
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='formatStyleTime' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int']]"
		[Register ("formatStyleTime", "(Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatStyleTime (global::Java.Util.Date p0, int p1)
		{
			// Time counterpart of FormatStyleDate, with the same Date-plus-int signature and the
			// same argument handling.
			const string __id = "formatStyleTime.(Ljava/util/Date;I)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Like FormatStyleDate, p1 goes through unchecked.
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isAfterThanToday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("isAfterThanToday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsAfterThanToday (global::Java.Util.Date p0)
		{
			// Key for a static method returning a JNI boolean ("Z").
			const string __id = "isAfterThanToday.(Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeBooleanMethod yields a .NET bool directly. Unlike the string wrappers, there
			// is no reference to convert or free.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isBeforeThanToday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("isBeforeThanToday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsBeforeThanToday (global::Java.Util.Date p0)
		{
			// Key for isBeforeThanToday, the counterpart of isAfterThanToday with the same shape.
			const string __id = "isBeforeThanToday.(Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isSameDay' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("isSameDay", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsSameDay (global::Java.Util.Calendar p0, global::Java.Util.Calendar p1)
		{
			// Two-Calendar overload of isSameDay. It is told apart from the (long, long) overload
			// only by the JNI signature in this key.
			const string __id = "isSameDay.(Ljava/util/Calendar;Ljava/util/Calendar;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Either Calendar may be null and is then sent as a Java null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			// Both Calendar peers are kept alive until after the call; dropping either line would
			// let that Calendar be finalized mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isSameDay' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("isSameDay", "(JJ)Z", "")]
		public static unsafe bool IsSameDay (long p0, long p1)
		{
			// Primitive overload: "J" is a JNI long, so both values travel by value.
			const string __id = "isSameDay.(JJ)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// No handles are involved, so unlike the other overload no GC.KeepAlive follows.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isSameYear' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("isSameYear", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsSameYear (global::Java.Util.Calendar p0, global::Java.Util.Calendar p1)
		{
			// Two-Calendar overload of isSameYear.
			const string __id = "isSameYear.(Ljava/util/Calendar;Ljava/util/Calendar;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isSameYear' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[Register ("isSameYear", "(Ljava/util/Date;Ljava/util/Date;)Z", "")]
		public static unsafe bool IsSameYear (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// Two-Date overload of isSameYear. It shares the method name with the Calendar
			// version, and the signature selects which Java method runs.
			const string __id = "isSameYear.(Ljava/util/Date;Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			// Keeps both Date peers alive across the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isToday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("isToday", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsToday (global::Java.Util.Calendar p0)
		{
			// Calendar overload of isToday.
			const string __id = "isToday.(Ljava/util/Calendar;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isToday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("isToday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsToday (global::Java.Util.Date p0)
		{
			// Date overload of isToday; the returned bool comes straight from Java.
			const string __id = "isToday.(Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isTomorrow' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("isTomorrow", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsTomorrow (global::Java.Util.Calendar p0)
		{
			// Calendar overload of isTomorrow.
			const string __id = "isTomorrow.(Ljava/util/Calendar;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isTomorrow' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("isTomorrow", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsTomorrow (global::Java.Util.Date p0)
		{
			// Date overload of isTomorrow.
			const string __id = "isTomorrow.(Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isYesterday' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[Register ("isYesterday", "(Ljava/util/Calendar;)Z", "")]
		public static unsafe bool IsYesterday (global::Java.Util.Calendar p0)
		{
			// Calendar overload of isYesterday.
			const string __id = "isYesterday.(Ljava/util/Calendar;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='isYesterday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("isYesterday", "(Ljava/util/Date;)Z", "")]
		public static unsafe bool IsYesterday (global::Java.Util.Date p0)
		{
			// Date overload of isYesterday.
			const string __id = "isYesterday.(Ljava/util/Date;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date Now ()
		{
			// Takes no parameters, so no argument array is built and null is passed for the
			// arguments.
			const string __id = "now.()Ljava/util/Date;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the returned local reference in a Java.Util.Date peer that takes ownership of
			// it; a zero handle yields null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='LocalDateUtils']/method[@name='timeShort' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("timeShort", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string TimeShort (global::Java.Util.Date p0)
		{
			// Key for timeShort, the only formatter here whose name points to a time rather than a
			// date; its handling is the same as the date formatters.
			const string __id = "timeShort.(Ljava/util/Date;)Ljava/lang/String;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts and frees the result reference in one step.
			string __retval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __retval;
		}

		/// <summary>
		/// The single shared table for the Java class and every constructor and method ID used
		/// above, keyed by the __id strings. Because it is static readonly, it is built once at
		/// type initialization and then only read.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/LocalDateUtils", typeof (LocalDateUtils));

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base so inherited plumbing
		/// resolves members against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle for com/pager/sdk/LocalDateUtils, reported to the base type for its
		/// dispatch checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that the base type compares a peer's runtime type against.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The same class handle as ThresholdClass, exposed to code inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells whether this peer
		/// takes over javaReference. The runtime uses this form when a Java LocalDateUtils
		/// reference has to appear in .NET.
		/// </summary>
		internal LocalDateUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
