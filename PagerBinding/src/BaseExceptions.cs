/*
 * Lets .NET code call a Java abstract class that turns Java throwables into PagerException
 * results, and lets Java call back into managed subclasses of it. Managed calls to Handle and
 * UnknownException are forwarded to the Java methods through the static _members table, which
 * looks up each method by name and signature. Calls from Java arrive at the static n_ callbacks,
 * which the Register attributes reach through their Get...Handler methods. Each callback wraps the
 * raw JNI handles as managed objects, calls the managed method and returns a new local reference
 * to its result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{


	// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']"
	[global::Android.Runtime.Register ("com/pager/sdk/BaseExceptions", DoNotGenerateAcw=true)]
	public abstract class BaseExceptions : global::Java.Lang.Object, IExceptions
	{
		/// <summary>
		/// Binds this managed type to its Java class name, so that every instance-method lookup and
		/// constructor call below resolves against that Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BaseExceptions", typeof (BaseExceptions));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the same members table.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// base Object, which uses them when it decides how to dispatch calls for the instance.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		protected BaseExceptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']/constructor[@name='BaseExceptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseExceptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (base.Handle != IntPtr.Zero)
				return;



			// The runtime type is passed so that a managed subclass gets a matching Java instance.
			// SetHandle attaches the new reference before FinishCreateInstance runs the Java
			// no-argument constructor on it.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("handle", "(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;", "GetHandle_Ljava_lang_Throwable_Handler")]
		public virtual unsafe global::Com.Pager.Sdk.PagerException Handle (global::Java.Lang.Throwable p0)
		{
			// The key is the Java method name, a dot, then its JNI signature; the members table
			// resolves the method ID from it.
			const string __id = "handle.(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;";
			var __args = stackalloc JniArgumentValue [1];
			// A null throwable reaches Java as a null reference instead of dereferencing p0.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, created on the first request and then reused.
		/// </summary>
		static Delegate cb_handle_Ljava_lang_Throwable_;
		static Delegate GetHandle_Ljava_lang_Throwable_Handler ()
		{
			if (cb_handle_Ljava_lang_Throwable_ == null)
				cb_handle_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Handle_Ljava_lang_Throwable_);
			return cb_handle_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java passes raw handles here. DoNotTransfer leaves their ownership with the Java caller,
		/// and ToLocalJniHandle turns the managed result into a local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_Handle_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BaseExceptions __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BaseExceptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Handle (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']/method[@name='httpExceptionHandler' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.HttpException']]"
		[Register ("httpExceptionHandler", "(Lcom/pager/sdk/HttpException;)Lcom/pager/sdk/PagerException;", "GetHttpExceptionHandler_Lcom_pager_sdk_HttpException_Handler")]
		public abstract global::Com.Pager.Sdk.PagerException HttpExceptionHandler (global::Com.Pager.Sdk.HttpException p0);

		/// <summary>
		/// Same callback wiring for the abstract method. With no Java-forwarding body here, each
		/// managed subclass must supply HttpExceptionHandler.
		/// </summary>
		static Delegate cb_httpExceptionHandler_Lcom_pager_sdk_HttpException_;
		static Delegate GetHttpExceptionHandler_Lcom_pager_sdk_HttpException_Handler ()
		{
			if (cb_httpExceptionHandler_Lcom_pager_sdk_HttpException_ == null)
				cb_httpExceptionHandler_Lcom_pager_sdk_HttpException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_HttpExceptionHandler_Lcom_pager_sdk_HttpException_);
			return cb_httpExceptionHandler_Lcom_pager_sdk_HttpException_;
		}

		/// <summary>
		/// Wraps the HttpException handle without taking ownership and dispatches to the subclass's
		/// override.
		/// </summary>
		static IntPtr n_HttpExceptionHandler_Lcom_pager_sdk_HttpException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BaseExceptions __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BaseExceptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.HttpException p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.HttpException> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpExceptionHandler (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']/method[@name='unknownException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("unknownException", "(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;", "GetUnknownException_Ljava_lang_Throwable_Handler")]
		public virtual unsafe global::Com.Pager.Sdk.PagerException UnknownException (global::Java.Lang.Throwable p0)
		{
			// Forwards to the Java unknownException method in the same way that Handle forwards to
			// handle.
			const string __id = "unknownException.(Ljava/lang/Throwable;)Lcom/pager/sdk/PagerException;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

		}

		/// <summary>
		/// Cached on the first request, like the other callback delegates.
		/// </summary>
		static Delegate cb_unknownException_Ljava_lang_Throwable_;
		static Delegate GetUnknownException_Ljava_lang_Throwable_Handler ()
		{
			if (cb_unknownException_Ljava_lang_Throwable_ == null)
				cb_unknownException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnknownException_Ljava_lang_Throwable_);
			return cb_unknownException_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Runs the managed UnknownException, which may be an override in a subclass, and returns
		/// its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_UnknownException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BaseExceptions __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BaseExceptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnknownException (p0));
		}

	}
}
