/*
 * Wraps three Java classes from the com.pager.sdk package so C# code can call them and override
 * their callbacks. Outgoing calls go through a static JniPeerMembers table: each method packs
 * object handles into a stack-allocated JniArgumentValue array and invokes the Java method by a
 * name-plus-signature key. Incoming calls from Java arrive at static n_ methods, whose delegates
 * are built lazily by the Get…Handler methods named in each Register attribute. Those methods look
 * up the managed instance for the Java this and call its virtual method, so a C# subclass override
 * receives the callback. Each class has one _members table, shared by all its instances and used
 * by every member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']"
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/BaseExceptions", DoNotGenerateAcw=true)]
	internal class BaseExceptionsInvoker : global::Com.Pager.Sdk.BaseExceptions {
		/// <summary>
		/// Wraps an existing Java object of the abstract BaseExceptions class; transfer tells the
		/// base constructor how to treat the handle it is given.
		/// </summary>
		public BaseExceptionsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}
		/// <summary>
		/// Points member lookups at this type's own table, which is bound to
		/// com/pager/sdk/BaseExceptions.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Java.Lang.Object compares the instance's runtime type with this threshold to choose
		/// between virtual and non-virtual dispatch on calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseExceptions']/method[@name='httpExceptionHandler' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.HttpException']]"
		[global::Android.Runtime.Register ("httpExceptionHandler", "(Lcom/pager/sdk/HttpException;)Lcom/pager/sdk/PagerException;", "GetHttpExceptionHandler_Lcom_pager_sdk_HttpException_Handler")]
		public override unsafe global::Com.Pager.Sdk.PagerException HttpExceptionHandler (global::Com.Pager.Sdk.HttpException p0)
		{
			// The key is the Java method name, a dot, then its JNI signature; _members uses it to
			// find and cache the method ID.
			const string __id = "httpExceptionHandler.(Lcom/pager/sdk/HttpException;)Lcom/pager/sdk/PagerException;";
			// One argument slot per Java parameter, on the stack and valid only for this call,
			// which is why the method is unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null p0 becomes IntPtr.Zero, which Java sees as null; the cast to Throwable
			// reaches the handle of the wrapped exception object.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			// The Java method is abstract, so the call always dispatches virtually to the concrete
			// Java implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, so it is not
			// deleted here; a zero handle yields a null result.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call returns, so its handle stays valid while Java
			// uses it.
			GC.KeepAlive (p0);
			return __r;
		}
		/// <summary>
		/// Lookup table for the Java class, bound to the invoker type as its managed peer type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/BaseExceptions", typeof (BaseExceptionsInvoker));
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseMultiplePermissionsListener']"
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/BaseMultiplePermissionsListener", DoNotGenerateAcw=true)]
	public class BaseMultiplePermissionsListener : global::Java.Lang.Object, global::Com.Pager.Sdk.IMultiplePermissionsListener {
		/// <summary>
		/// JNI class reference for com/pager/sdk/BaseMultiplePermissionsListener, taken from the
		/// shared members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns this class's table, so a subclass that does not override it still resolves
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Java class counterpart of ThresholdType, used in the same dispatch decision.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when wrapping a Java object that already exists; no new Java instance is created.
		/// </summary>
		protected BaseMultiplePermissionsListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseMultiplePermissionsListener']/constructor[@name='BaseMultiplePermissionsListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseMultiplePermissionsListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java side created the object first; creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;
			// The runtime type is passed so that a C# subclass is instantiated as its own Java
			// counterpart rather than as the base class.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs in FinishCreateInstance, so
			// callbacks made during construction can find this managed instance.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached native-callback delegate; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this method through the third argument of the Register attribute and
		/// uses the returned delegate to bind the Java callback.
		/// </summary>
		static Delegate GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_Handler ()
		{
			// Creates the delegate once and reuses it on later requests.
			if (cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_;
		}

		/// <summary>
		/// Entry point when Java calls onPermissionRationaleShouldBeShown; all arguments are raw
		/// JNI handles.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the calling JNI frame and
			// must not be released here.
			global::Com.Pager.Sdk.BaseMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BaseMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList view.
			global::System.Collections.Generic.IList<global::Com.Pager.Sdk.PermissionRequest> p0 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.PermissionRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override runs; if it calls base, the call goes
			// back to the Java implementation.
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseMultiplePermissionsListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.pager.sdk.PermissionRequest&gt;'] and parameter[2][@type='com.pager.sdk.PermissionToken']]"
		[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Ljava/util/List;Lcom/pager/sdk/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Ljava_util_List_Lcom_pager_sdk_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::System.Collections.Generic.IList<global::Com.Pager.Sdk.PermissionRequest> p0, global::Com.Pager.Sdk.IPermissionToken p1)
		{
			const string __id = "onPermissionRationaleShouldBeShown.(Ljava/util/List;Lcom/pager/sdk/PermissionToken;)V";
			// Builds a local Java list reference from p0; this new reference belongs to this
			// method.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Pager.Sdk.PermissionRequest>.ToLocalJniHandle (p0);
			// The try/finally releases the local reference even if the Java call throws.
			try {
				// Slot 0 holds the list handle and slot 1 holds the token handle, matching the
				// order in the JNI signature.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The token is typed as an interface, so it is cast to Java.Lang.Object to reach
				// its handle; an implementation that is not a Java.Lang.Object throws
				// InvalidCastException.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this delete, each call would leak one local reference into the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps both arguments alive until Java is done with their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the onPermissionsChecked callback; same lazy pattern as above.
		/// </summary>
		static Delegate cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnPermissionsChecked.
		/// </summary>
		static Delegate GetOnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_Handler ()
		{
			if (cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ == null)
				cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_);
			return cb_onPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_;
		}

		/// <summary>
		/// Turns the Java this and the report handle into managed objects, then dispatches to the
		/// virtual method.
		/// </summary>
		static void n_OnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BaseMultiplePermissionsListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BaseMultiplePermissionsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.MultiplePermissionsReport p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.MultiplePermissionsReport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionsChecked (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BaseMultiplePermissionsListener']/method[@name='onPermissionsChecked' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.MultiplePermissionsReport']]"
		[global::Android.Runtime.Register ("onPermissionsChecked", "(Lcom/pager/sdk/MultiplePermissionsReport;)V", "GetOnPermissionsChecked_Lcom_pager_sdk_MultiplePermissionsReport_Handler")]
		public virtual unsafe void OnPermissionsChecked (global::Com.Pager.Sdk.MultiplePermissionsReport p0)
		{
			// Key for the single-argument onPermissionsChecked method, which returns void.
			const string __id = "onPermissionsChecked.(Lcom/pager/sdk/MultiplePermissionsReport;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null report is sent as Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the report alive until the Java call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Shared lookup table for the Java listener class; it is initialised with the type and
		/// read by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BaseMultiplePermissionsListener", typeof (BaseMultiplePermissionsListener));
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='BasePermissionListener']"
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/BasePermissionListener", DoNotGenerateAcw=true)]
	public class BasePermissionListener : global::Java.Lang.Object {
		/// <summary>
		/// Same role as the class_ref in the multiple-permissions listener, but for
		/// com/pager/sdk/BasePermissionListener.
		/// </summary>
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
		/// Wraps an existing Java listener without creating a new one.
		/// </summary>
		protected BasePermissionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='BasePermissionListener']/constructor[@name='BasePermissionListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BasePermissionListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the other listener's
			// constructor.
			if (Handle != IntPtr.Zero)
				return;
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached delegate for the onPermissionDenied callback.
		/// </summary>
		static Delegate cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_Handler ()
		{
			if (cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ == null)
				cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_);
			return cb_onPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_;
		}

		/// <summary>
		/// Dispatches a Java onPermissionDenied call to the managed instance's virtual method.
		/// </summary>
		static void n_OnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BasePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionDeniedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionDeniedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionDenied (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BasePermissionListener']/method[@name='onPermissionDenied' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionDeniedResponse']]"
		[global::Android.Runtime.Register ("onPermissionDenied", "(Lcom/pager/sdk/PermissionDeniedResponse;)V", "GetOnPermissionDenied_Lcom_pager_sdk_PermissionDeniedResponse_Handler")]
		public virtual unsafe void OnPermissionDenied (global::Com.Pager.Sdk.PermissionDeniedResponse p0)
		{
			const string __id = "onPermissionDenied.(Lcom/pager/sdk/PermissionDeniedResponse;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// PermissionDeniedResponse is used as a class here, so its handle is read directly
			// without a cast.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for onPermissionGranted; built only on first request.
		/// </summary>
		static Delegate cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_;
#pragma warning disable 0169
		static Delegate GetOnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_Handler ()
		{
			if (cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ == null)
				cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_);
			return cb_onPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_;
		}

		/// <summary>
		/// Converts the raw handles without taking ownership, then calls the virtual
		/// OnPermissionGranted.
		/// </summary>
		static void n_OnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.BasePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionGrantedResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionGrantedResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionGranted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BasePermissionListener']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PermissionGrantedResponse']]"
		[global::Android.Runtime.Register ("onPermissionGranted", "(Lcom/pager/sdk/PermissionGrantedResponse;)V", "GetOnPermissionGranted_Lcom_pager_sdk_PermissionGrantedResponse_Handler")]
		public virtual unsafe void OnPermissionGranted (global::Com.Pager.Sdk.PermissionGrantedResponse p0)
		{
			const string __id = "onPermissionGranted.(Lcom/pager/sdk/PermissionGrantedResponse;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null response becomes IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// This overload takes one PermissionRequest rather than a list, so it has its own delegate
		/// field and JNI signature, distinct from the list-based callback in the other listener.
		/// </summary>
		static Delegate cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_;
#pragma warning disable 0169
		static Delegate GetOnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_Handler ()
		{
			if (cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ == null)
				cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_);
			return cb_onPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_;
		}

		/// <summary>
		/// Four handles arrive: the JNI environment, the Java this, the request and the token.
		/// </summary>
		static void n_OnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.BasePermissionListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.BasePermissionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pager.Sdk.PermissionRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PermissionRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The token handle is wrapped as the IPermissionToken interface.
			global::Com.Pager.Sdk.IPermissionToken p1 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPermissionToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPermissionRationaleShouldBeShown (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='BasePermissionListener']/method[@name='onPermissionRationaleShouldBeShown' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PermissionRequest'] and parameter[2][@type='com.pager.sdk.PermissionToken']]"
		[global::Android.Runtime.Register ("onPermissionRationaleShouldBeShown", "(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V", "GetOnPermissionRationaleShouldBeShown_Lcom_pager_sdk_PermissionRequest_Lcom_pager_sdk_PermissionToken_Handler")]
		public virtual unsafe void OnPermissionRationaleShouldBeShown (global::Com.Pager.Sdk.PermissionRequest p0, global::Com.Pager.Sdk.IPermissionToken p1)
		{
			// This signature selects the overload that takes a single request and a token.
			const string __id = "onPermissionRationaleShouldBeShown.(Lcom/pager/sdk/PermissionRequest;Lcom/pager/sdk/PermissionToken;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Same interface-to-Object cast as the list overload; a null token becomes Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both arguments are kept alive past the Java call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Lookup table for BasePermissionListener, shared by its constructor, properties and
		/// invoke methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/BasePermissionListener", typeof (BasePermissionListener));
	}
}
