/*
 * Exposes the Java class com/pager/sdk/Pager and its nested listener and callback interfaces to C#
 * by forwarding each call across JNI. Static members look up Java fields and methods by
 * name-and-signature strings through the shared _members table, pack arguments into JNI argument
 * arrays, and wrap returned references in managed peers. The invoker classes work in the other
 * direction: each wraps a Java object that implements a nested interface so C# can call it. Their
 * static n_ methods carry calls from Java into a managed implementation. The error listener also
 * has an implementor that turns Java callbacks into C# delegate calls with a fixed sender.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace Com.Pager.Sdk {

	/// <summary>
	/// Managed peer of the existing Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, and sealed means C# code cannot extend it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pager/sdk/Pager", DoNotGenerateAcw=true)]
	public sealed class Pager : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class and the field and method IDs named by the string keys used
		/// below; every static member of Pager goes through this table, while each nested invoker
		/// keeps its own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Pager", typeof (Pager));

		/// <summary>
		/// Holds only the Java INTERNAL constant; the internal constructor stops code outside this
		/// assembly from deriving from it.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/Pager$ErrorListener", DoNotGenerateAcw=true)]
		public abstract class ErrorListener : global::Java.Lang.Object {
			static JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/Pager$ErrorListener", typeof (ErrorListener));
			internal ErrorListener () {}

			[global::Android.Runtime.Register ("INTERNAL")]
			public static global::Com.Pager.Sdk.Pager.IErrorListener Internal {
				get { return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IErrorListener> (_members.StaticFields.GetObjectValue ("INTERNAL.Lcom/pager/sdk/Pager$ErrorListener;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

		}

		/// <summary>
		/// Bound to the same Java name as ErrorListener and marked Obsolete; the private
		/// constructor means no instance or subclass can be created outside this class.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/Pager$ErrorListener", DoNotGenerateAcw=true)]
		[Obsolete ("Use the 'ErrorListener' type. This type will be removed in a future release.")]
		public abstract class ErrorListenerConsts : global::Com.Pager.Sdk.Pager.ErrorListener {
			private ErrorListenerConsts () {}
		}

		// event for interface com.pager.sdk.Pager.ErrorListener
		public class ErrorEventArgs : System.EventArgs {

			/// <summary>
			/// Carries the Throwable given to Java's onError so OnErrorHandler subscribers can read
			/// it; the value is stored as given, null included.
			/// </summary>
			public ErrorEventArgs (Java.Lang.Throwable throwable)
			{
				this.throwable = throwable;
			}

			Java.Lang.Throwable throwable;
			public Java.Lang.Throwable Throwable {
				get { return throwable; }
			}
		}
		/// <summary>
		/// Java-visible listener backed by C# delegates: Java sees the class named in Register, and
		/// its two methods call OnAuthenticationFailedHandler and OnErrorHandler with the stored
		/// sender.
		/// </summary>
		[Register ("mono/com/pager/sdk/Pager_ErrorListenerImplementor")]
		internal sealed class IErrorListenerImplementor : Java.Lang.Object, IErrorListener {
			object sender;

			/// <summary>
			/// Creates the Java half in two steps: StartCreateInstance allocates the object and
			/// returns a local reference that the base constructor takes over, then
			/// FinishCreateInstance runs the Java no-argument constructor on that handle.
			/// </summary>
			public IErrorListenerImplementor (object sender)
				: base (
					Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pager/sdk/Pager_ErrorListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				Android.Runtime.JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
				// Stored only to be passed as the first argument of every handler call; it is
				// never inspected.
				this.sender = sender;
			}

			/// <summary>
			/// A plain public delegate field, so assignment with = replaces every earlier
			/// subscriber instead of adding one.
			/// </summary>
			public EventHandler OnAuthenticationFailedHandler;

			public void OnAuthenticationFailed ()
			{
				// Copying to a local before the null check means a handler cleared on another
				// thread between check and call cannot cause a NullReferenceException; with no
				// handler the Java callback is simply dropped.
				EventHandler __h = OnAuthenticationFailedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public EventHandler<ErrorEventArgs> OnErrorHandler;

			public void OnError (Java.Lang.Throwable throwable)
			{
				// Same local-copy pattern; a new ErrorEventArgs wraps the throwable for each call.
				EventHandler<ErrorEventArgs> __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new ErrorEventArgs (throwable));
			}

			/// <summary>
			/// True only when both delegate fields are null, for example after every handler was
			/// removed, so a caller can tell this listener no longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty (IErrorListenerImplementor value)
			{
				return value.OnAuthenticationFailedHandler == null && value.OnErrorHandler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements Pager$ErrorListener so C# can call it through
		/// IErrorListener; it also hosts the static entry points Java uses to reach a managed
		/// implementation of that interface.
		/// </summary>
		[Register ("com/pager/sdk/Pager$ErrorListener", DoNotGenerateAcw=true)]
		internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {
			/// <summary>
			/// Resolves against the interface type itself, separate from Pager's table.
			/// </summary>
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/Pager$ErrorListener", typeof (IErrorListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which may be a concrete
			/// Java implementation of the interface; set in the constructor, released in Dispose,
			/// and used for the method ID lookups below.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The declared interface class, used by Validate for the type check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the peer for handle through the runtime's lookup; transfer decides whether
			/// that peer takes over the reference.
			/// </summary>
			public static IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IErrorListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the handle is adopted, so an object
			/// that does not implement the interface is rejected with InvalidCastException naming
			/// both types instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.Pager.ErrorListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a repeated Dispose will not
			/// delete it twice; the base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid in the current JNI
			/// frame, so it is promoted to a global reference that stays usable across later calls,
			/// and the local one is freed at once.
			/// </summary>
			public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built on first request and then shared by all instances.
			/// </summary>
			static Delegate cb_onAuthenticationFailed;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate named in the Register attribute on
			/// IErrorListener.OnAuthenticationFailed; once created it is kept in the static field,
			/// so later requests get the same delegate and it stays reachable.
			/// </summary>
			static Delegate GetOnAuthenticationFailedHandler ()
			{
				if (cb_onAuthenticationFailed == null)
					cb_onAuthenticationFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAuthenticationFailed);
				return cb_onAuthenticationFailed;
			}

			/// <summary>
			/// Entry point for Java calls: looks up the managed object behind native__this with
			/// DoNotTransfer, because the JNI caller still owns that reference, and forwards the
			/// call to its OnAuthenticationFailed.
			/// </summary>
			static void n_OnAuthenticationFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.Pager.IErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthenticationFailed ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first call; the ID found on class_ref is then reused by this instance
			/// for every later call.
			/// </summary>
			IntPtr id_onAuthenticationFailed;
			public void OnAuthenticationFailed ()
			{
				if (id_onAuthenticationFailed == IntPtr.Zero)
					id_onAuthenticationFailed = JNIEnv.GetMethodID (class_ref, "onAuthenticationFailed", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAuthenticationFailed);
			}

			/// <summary>
			/// Cached delegate for onError, built on first request like the one above.
			/// </summary>
			static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
			{
				if (cb_onError_Ljava_lang_Throwable_ == null)
					cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
				return cb_onError_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Both references belong to the JNI caller, so neither is adopted; the Throwable is
			/// wrapped as a managed peer before the call is forwarded.
			/// </summary>
			static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
			{
				global::Com.Pager.Sdk.Pager.IErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
				__this.OnError (throwable);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_Throwable_;
			/// <summary>
			/// Packs the throwable into a one-slot stack array that matches the
			/// (Ljava/lang/Throwable;)V signature and calls the Java method on the wrapped object.
			/// </summary>
			public unsafe void OnError (global::Java.Lang.Throwable throwable)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (throwable);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Throwable_, __args);
			}

		}

		/// <summary>
		/// Register names IErrorListenerInvoker as the type used when a Java ErrorListener has to
		/// appear in C#; each method's connector string names the invoker getter that supplies its
		/// Java-to-C# delegate.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/Pager$ErrorListener", "", "Com.Pager.Sdk.Pager/IErrorListenerInvoker")]
		public interface IErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			[global::Android.Runtime.Register ("onAuthenticationFailed", "()V", "GetOnAuthenticationFailedHandler:Com.Pager.Sdk.Pager/IErrorListenerInvoker, PagerBinding")]
			void OnAuthenticationFailed ();

			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Pager.Sdk.Pager/IErrorListenerInvoker, PagerBinding")]
			void OnError (global::Java.Lang.Throwable throwable);

		}
		/// <summary>
		/// Follows the same pattern as IErrorListenerInvoker for
		/// Pager$UpdatePushNotificationTokenCallback, whose two methods report onSuccess or
		/// onFailed.
		/// </summary>
		[Register ("com/pager/sdk/Pager$UpdatePushNotificationTokenCallback", DoNotGenerateAcw=true)]
		internal class IUpdatePushNotificationTokenCallbackInvoker : global::Java.Lang.Object, IUpdatePushNotificationTokenCallback {
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/Pager$UpdatePushNotificationTokenCallback", typeof (IUpdatePushNotificationTokenCallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IUpdatePushNotificationTokenCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUpdatePushNotificationTokenCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement the callback interface before
			/// the base constructor can adopt them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.Pager.UpdatePushNotificationTokenCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference once and zeroes it before handing off to the base Dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference is promoted to a global one and deleted straight away, so
			/// only the global reference outlives the constructor.
			/// </summary>
			public IUpdatePushNotificationTokenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFailed_Lcom_pager_sdk_PagerException_;
#pragma warning disable 0169
			/// <summary>
			/// Getter named in the OnFailed Register attribute; the delegate is created once and
			/// reused.
			/// </summary>
			static Delegate GetOnFailed_Lcom_pager_sdk_PagerException_Handler ()
			{
				if (cb_onFailed_Lcom_pager_sdk_PagerException_ == null)
					cb_onFailed_Lcom_pager_sdk_PagerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailed_Lcom_pager_sdk_PagerException_);
				return cb_onFailed_Lcom_pager_sdk_PagerException_;
			}

			/// <summary>
			/// Wraps the incoming PagerException without taking ownership and forwards it to the
			/// managed callback's OnFailed.
			/// </summary>
			static void n_OnFailed_Lcom_pager_sdk_PagerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pagerException)
			{
				global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.PagerException pagerException = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (native_pagerException, JniHandleOwnership.DoNotTransfer);
				__this.OnFailed (pagerException);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled on the first OnFailed call and reused afterwards.
			/// </summary>
			IntPtr id_onFailed_Lcom_pager_sdk_PagerException_;
			/// <summary>
			/// Sends the exception through a single stack-allocated JValue slot to the Java
			/// onFailed method of the wrapped object.
			/// </summary>
			public unsafe void OnFailed (global::Com.Pager.Sdk.PagerException pagerException)
			{
				if (id_onFailed_Lcom_pager_sdk_PagerException_ == IntPtr.Zero)
					id_onFailed_Lcom_pager_sdk_PagerException_ = JNIEnv.GetMethodID (class_ref, "onFailed", "(Lcom/pager/sdk/PagerException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (pagerException);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailed_Lcom_pager_sdk_PagerException_, __args);
			}

			static Delegate cb_onSuccess;
#pragma warning disable 0169
			/// <summary>
			/// Getter named in the OnSuccess Register attribute; the static field makes later calls
			/// return the same delegate.
			/// </summary>
			static Delegate GetOnSuccessHandler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
				return cb_onSuccess;
			}

			/// <summary>
			/// Resolves the managed implementation behind native__this and calls its OnSuccess; no
			/// arguments need converting.
			/// </summary>
			static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess ();
			}
#pragma warning restore 0169

			IntPtr id_onSuccess;
			/// <summary>
			/// Looks up the onSuccess ID on first use only, then calls it with no arguments.
			/// </summary>
			public void OnSuccess ()
			{
				if (id_onSuccess == IntPtr.Zero)
					id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess);
			}

		}

		/// <summary>
		/// Result callback for UpdatePushNotificationToken; a Java implementation seen from C# is
		/// wrapped by IUpdatePushNotificationTokenCallbackInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/Pager$UpdatePushNotificationTokenCallback", "", "Com.Pager.Sdk.Pager/IUpdatePushNotificationTokenCallbackInvoker")]
		public interface IUpdatePushNotificationTokenCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			[global::Android.Runtime.Register ("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.Pager/IUpdatePushNotificationTokenCallbackInvoker, PagerBinding")]
			void OnFailed (global::Com.Pager.Sdk.PagerException pagerException);

			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Pager.Sdk.Pager/IUpdatePushNotificationTokenCallbackInvoker, PagerBinding")]
			void OnSuccess ();

		}

		/// <summary>
		/// Result callback for UpdateTeleconsult, with the same two methods and signatures as the
		/// push token callback but a separate Java type and invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/pager/sdk/Pager$UpdateTeleconsultCallback", "", "Com.Pager.Sdk.Pager/IUpdateTeleconsultCallbackInvoker")]
		public interface IUpdateTeleconsultCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			[global::Android.Runtime.Register ("onFailed", "(Lcom/pager/sdk/PagerException;)V", "GetOnFailed_Lcom_pager_sdk_PagerException_Handler:Com.Pager.Sdk.Pager/IUpdateTeleconsultCallbackInvoker, PagerBinding")]
			void OnFailed (global::Com.Pager.Sdk.PagerException pagerException);

			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Pager.Sdk.Pager/IUpdateTeleconsultCallbackInvoker, PagerBinding")]
			void OnSuccess ();

		}

		/// <summary>
		/// Invoker for Pager$UpdateTeleconsultCallback; apart from the Java type name it follows
		/// the push token invoker member for member.
		/// </summary>
		[Register ("com/pager/sdk/Pager$UpdateTeleconsultCallback", DoNotGenerateAcw=true)]
		internal class IUpdateTeleconsultCallbackInvoker : global::Java.Lang.Object, IUpdateTeleconsultCallback {
			static readonly JniPeerMembers _members = new JniPeerMembers ("com/pager/sdk/Pager$UpdateTeleconsultCallback", typeof (IUpdateTeleconsultCallbackInvoker));

			/// <summary>
			/// Holds the object's runtime class as a global reference until Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IUpdateTeleconsultCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUpdateTeleconsultCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming com.pager.sdk.Pager.UpdateTeleconsultCallback
			/// when the handle's object does not implement it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pager.sdk.Pager.UpdateTeleconsultCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the class of the wrapped object to a global reference for the method ID
			/// lookups in OnFailed and OnSuccess.
			/// </summary>
			public IUpdateTeleconsultCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFailed_Lcom_pager_sdk_PagerException_;
#pragma warning disable 0169
			static Delegate GetOnFailed_Lcom_pager_sdk_PagerException_Handler ()
			{
				if (cb_onFailed_Lcom_pager_sdk_PagerException_ == null)
					cb_onFailed_Lcom_pager_sdk_PagerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailed_Lcom_pager_sdk_PagerException_);
				return cb_onFailed_Lcom_pager_sdk_PagerException_;
			}

			/// <summary>
			/// Forwards a Java onFailed call to the managed IUpdateTeleconsultCallback, wrapping
			/// the exception without adopting its reference.
			/// </summary>
			static void n_OnFailed_Lcom_pager_sdk_PagerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pagerException)
			{
				global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pager.Sdk.PagerException pagerException = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerException> (native_pagerException, JniHandleOwnership.DoNotTransfer);
				__this.OnFailed (pagerException);
			}
#pragma warning restore 0169

			IntPtr id_onFailed_Lcom_pager_sdk_PagerException_;
			/// <summary>
			/// Method ID is resolved against class_ref on first use; the exception travels in a
			/// one-slot JValue array.
			/// </summary>
			public unsafe void OnFailed (global::Com.Pager.Sdk.PagerException pagerException)
			{
				if (id_onFailed_Lcom_pager_sdk_PagerException_ == IntPtr.Zero)
					id_onFailed_Lcom_pager_sdk_PagerException_ = JNIEnv.GetMethodID (class_ref, "onFailed", "(Lcom/pager/sdk/PagerException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (pagerException);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailed_Lcom_pager_sdk_PagerException_, __args);
			}

			static Delegate cb_onSuccess;
#pragma warning disable 0169
			static Delegate GetOnSuccessHandler ()
			{
				if (cb_onSuccess == null)
					cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
				return cb_onSuccess;
			}

			/// <summary>
			/// Forwards a Java onSuccess call to the managed implementation.
			/// </summary>
			static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess ();
			}
#pragma warning restore 0169

			IntPtr id_onSuccess;
			/// <summary>
			/// Calls Java onSuccess on the wrapped object, caching the method ID after the first
			/// lookup.
			/// </summary>
			public void OnSuccess ()
			{
				if (id_onSuccess == IntPtr.Zero)
					id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess);
			}

		}
		/// <summary>
		/// These are C# constants, so code that uses them keeps the value it was compiled with;
		/// nothing here reads the Java field at run time.
		/// </summary>
		[Register ("ANDROID_DEVICE")]
		public const string AndroidDevice = (string) "android";
		[Register ("BROADCAST_FINISH_ACTIVITIES")]
		public const string BroadcastFinishActivities = (string) "com.pager.sdk.broadcast.FINISH_ACTIVITIES";
		[Register ("BROADCAST_START_TELECONSULT")]
		public const string BroadcastStartTeleconsult = (string) "com.pager.sdk.broadcast.START_TELECONSULT";
		[Register ("CHAT_CONTEXT")]
		public const string ChatContext = (string) "com.pager.sdk.CHAT_CONTEXT";
		[Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "2.8.0";
		[Register ("TELECONSULT_DATA_KEY")]
		public const string TeleconsultDataKey = (string) "com.pager.sdk.TELECONSULT_DATA_KEY";

		/// <summary>
		/// Getter only: every access reads the Java static field and returns a wrapper for the
		/// exception object it holds; reading it throws nothing.
		/// </summary>
		[Register ("ILLEGAL_STATE_EXCEPTION")]
		public static global::Java.Lang.IllegalStateException IllegalStateException {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalStateException> (_members.StaticFields.GetObjectValue ("ILLEGAL_STATE_EXCEPTION.Ljava/lang/IllegalStateException;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java static field directly, so a value set here replaces the one
		/// the Java side uses from then on.
		/// </summary>
		[Register ("compositeDisposable")]
		public static global::IO.Reactivex.Disposables.CompositeDisposable CompositeDisposable {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Disposables.CompositeDisposable> (_members.StaticFields.GetObjectValue ("compositeDisposable.Lio/reactivex/disposables/CompositeDisposable;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made for value is deleted in finally even if SetValue
				// throws; the Java field holds its own reference after the set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("compositeDisposable.Lio/reactivex/disposables/CompositeDisposable;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as CompositeDisposable, typed as the IPagerClient interface.
		/// </summary>
		[Register ("pagerClient")]
		public static global::Com.Pager.Sdk.IPagerClient PagerClient {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPagerClient> (_members.StaticFields.GetObjectValue ("pagerClient.Lcom/pager/sdk/PagerClient;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("pagerClient.Lcom/pager/sdk/PagerClient;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java Pager class handle, taken from the shared member table.
		/// </summary>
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

		/// <summary>
		/// Always the declared Pager class, because the type is sealed and has no Java subclasses
		/// bound here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Pager; transfer tells the base whether this
		/// peer takes over javaReference.
		/// </summary>
		internal Pager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with a zero handle; if the base constructor has already bound one the method
		/// stops, otherwise it allocates the Java object, adopts the local reference through
		/// SetHandle, and only then runs the Java ()V constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Pager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls Java getCurrentSession on every read; the returned local reference is handed to
		/// the wrapper, and a Java null comes back as null.
		/// </summary>
		public static unsafe global::Com.Pager.Sdk.PagerSession CurrentSession {
			[Register ("getCurrentSession", "()Lcom/pager/sdk/PagerSession;", "GetGetCurrentSessionHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerSession> (_members.StaticMethods.InvokeObjectMethod ("getCurrentSession.()Lcom/pager/sdk/PagerSession;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls Java isInitialized on every read; Initialized() further down calls a different
		/// Java method named initialized.
		/// </summary>
		public static unsafe bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isInitialized.()Z", null);
			}
		}

		/// <summary>
		/// Null arguments reach Java as null references; for example Authenticate(config, null)
		/// sends config's handle in slot 0 and zero in slot 1. The GC.KeepAlive calls keep both
		/// peers, and so their handles, alive until Java has returned.
		/// </summary>
		[Register ("authenticate", "(Lcom/pager/sdk/AuthenticationConfig;Lcom/pager/sdk/AuthenticationCallback;)V", "")]
		public static unsafe void Authenticate (global::Com.Pager.Sdk.AuthenticationConfig authenticationConfig, global::Com.Pager.Sdk.IAuthenticationCallback authenticationCallback)
		{
			const string __id = "authenticate.(Lcom/pager/sdk/AuthenticationConfig;Lcom/pager/sdk/AuthenticationCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((authenticationConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationConfig).Handle);
			__args [1] = new JniArgumentValue ((authenticationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationCallback).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (authenticationConfig);
			GC.KeepAlive (authenticationCallback);
		}
		/// <summary>
		/// The token is copied into a new Java string whose local reference is deleted in finally,
		/// whether or not the Java call throws; the callback is kept alive across the call.
		/// </summary>
		[Register ("authenticate", "(Ljava/lang/String;Lcom/pager/sdk/AuthenticationCallback;)V", "")]
		public static unsafe void Authenticate (string token, global::Com.Pager.Sdk.IAuthenticationCallback authenticationCallback)
		{
			const string __id = "authenticate.(Ljava/lang/String;Lcom/pager/sdk/AuthenticationCallback;)V";
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((authenticationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationCallback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (authenticationCallback);
			}
		}

		/// <summary>
		/// Calls Java client() on each use and wraps the result as IPagerClient, adopting the
		/// returned local reference.
		/// </summary>
		[Register ("client", "()Lcom/pager/sdk/PagerClient;", "")]
		public static unsafe global::Com.Pager.Sdk.IPagerClient Client ()
		{
			const string __id = "client.()Lcom/pager/sdk/PagerClient;";
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.IPagerClient> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static Java method with no arguments, so the argument pointer is null.
		/// </summary>
		[Register ("configureRxErrorHandler", "()V", "")]
		public static unsafe void ConfigureRxErrorHandler ()
		{
			const string __id = "configureRxErrorHandler.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Arguments are passed in signature order, config first; both peers are kept alive until
		/// the call returns.
		/// </summary>
		[Register ("configureTracks", "(Lcom/pager/sdk/PagerConfig;Lcom/pager/sdk/Configuration;)V", "")]
		public static unsafe void ConfigureTracks (global::Com.Pager.Sdk.PagerConfig p0, global::Com.Pager.Sdk.Configuration p1)
		{
			const string __id = "configureTracks.(Lcom/pager/sdk/PagerConfig;Lcom/pager/sdk/Configuration;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Has no return value, so any result can only reach the caller through the p2 callback;
		/// all three arguments are passed by handle, with null sent as zero.
		/// </summary>
		[Register ("createEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V", "")]
		public static unsafe void CreateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.EncounterContext p1, global::Com.Pager.Sdk.IEncounterCallback p2)
		{
			const string __id = "createEncounter.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Like CreateEncounter but without an encounter context; any result arrives only through
		/// callback.
		/// </summary>
		[Register ("currentEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterCallback;)V", "")]
		public static unsafe void CurrentEncounter (global::Com.Pager.Sdk.PagerSession pagerSession, global::Com.Pager.Sdk.IEncounterCallback callback)
		{
			const string __id = "currentEncounter.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((pagerSession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pagerSession).Handle);
			__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (pagerSession);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// Separate from IsInitialized: this calls the Java method initialized with the ()Z
		/// signature.
		/// </summary>
		[Register ("initialized", "()Z", "")]
		public static unsafe bool Initialized ()
		{
			const string __id = "initialized.()Z";
			return _members.StaticMethods.InvokeBooleanMethod (__id, null);
		}

		/// <summary>
		/// Passes the session and callback handles and keeps both peers alive across the call.
		/// </summary>
		[Register ("logout", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/LogoutCallback;)V", "")]
		public static unsafe void Logout (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.ILogoutCallback p1)
		{
			const string __id = "logout.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/LogoutCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Fetches the theme object from Java on each call and wraps it, adopting the local
		/// reference.
		/// </summary>
		[Register ("pagerUITheme", "()Lcom/pager/sdk/PagerUITheme;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerUITheme PagerUITheme ()
		{
			const string __id = "pagerUITheme.()Lcom/pager/sdk/PagerUITheme;";
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerUITheme> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// No arguments and no result; only the Java side's effects matter.
		/// </summary>
		[Register ("registerInjections", "()V", "")]
		public static unsafe void RegisterInjections ()
		{
			const string __id = "registerInjections.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Passes config and callback as handles, null becoming zero; both managed peers are kept
		/// alive until Java returns.
		/// </summary>
		[Register ("setupWith", "(Lcom/pager/sdk/PagerConfig;Lcom/pager/sdk/SetupCallback;)V", "")]
		public static unsafe void SetupWith (global::Com.Pager.Sdk.PagerConfig config, global::Com.Pager.Sdk.ISetupCallback setupCallback)
		{
			const string __id = "setupWith.(Lcom/pager/sdk/PagerConfig;Lcom/pager/sdk/SetupCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			__args [1] = new JniArgumentValue ((setupCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupCallback).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (config);
			GC.KeepAlive (setupCallback);
		}

		/// <summary>
		/// The returned Java HashMap is wrapped by JavaDictionary, which takes over the local
		/// reference; p0 is kept alive until the map has been obtained.
		/// </summary>
		[Register ("typeAndIntentTrackParams", "(Lcom/pager/sdk/EncounterContext;)Ljava/util/HashMap;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> TypeAndIntentTrackParams (global::Com.Pager.Sdk.EncounterContext p0)
		{
			const string __id = "typeAndIntentTrackParams.(Lcom/pager/sdk/EncounterContext;)Ljava/util/HashMap;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// The count is not returned here; the method is void, so it can only reach the caller
		/// through p1.
		/// </summary>
		[Register ("unreadMessagesCount", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/UnreadMessagesCountCallback;)V", "")]
		public static unsafe void UnreadMessagesCount (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.IUnreadMessagesCountCallback p1)
		{
			const string __id = "unreadMessagesCount.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/UnreadMessagesCountCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Same argument layout as CreateEncounter: session, context, then callback, each sent as a
		/// handle or zero.
		/// </summary>
		[Register ("updateEncounter", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V", "")]
		public static unsafe void UpdateEncounter (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.EncounterContext p1, global::Com.Pager.Sdk.IEncounterCallback p2)
		{
			const string __id = "updateEncounter.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/EncounterContext;Lcom/pager/sdk/EncounterCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// p1 becomes a new Java string whose local reference is freed in finally; p0 and p2 are
		/// kept alive there too, so they stay reachable even if the call throws.
		/// </summary>
		[Register ("updatePushNotificationToken", "(Lcom/pager/sdk/PagerSession;Ljava/lang/String;Lcom/pager/sdk/Pager$UpdatePushNotificationTokenCallback;)V", "")]
		public static unsafe void UpdatePushNotificationToken (global::Com.Pager.Sdk.PagerSession p0, string p1, global::Com.Pager.Sdk.Pager.IUpdatePushNotificationTokenCallback p2)
		{
			const string __id = "updatePushNotificationToken.(Lcom/pager/sdk/PagerSession;Ljava/lang/String;Lcom/pager/sdk/Pager$UpdatePushNotificationTokenCallback;)V";
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// All three arguments are Java objects passed by handle; unlike the push token method
		/// there is no string to free, so no try block is needed.
		/// </summary>
		[Register ("updateTeleconsult", "(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/PagerTeleconsultDisposition;Lcom/pager/sdk/Pager$UpdateTeleconsultCallback;)V", "")]
		public static unsafe void UpdateTeleconsult (global::Com.Pager.Sdk.PagerSession p0, global::Com.Pager.Sdk.PagerTeleconsultDisposition p1, global::Com.Pager.Sdk.Pager.IUpdateTeleconsultCallback p2)
		{
			const string __id = "updateTeleconsult.(Lcom/pager/sdk/PagerSession;Lcom/pager/sdk/PagerTeleconsultDisposition;Lcom/pager/sdk/Pager$UpdateTeleconsultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

	}
}
