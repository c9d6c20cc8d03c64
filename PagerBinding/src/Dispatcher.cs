/*
 * Exposes the Java class com/pager/sdk/Dispatcher and its three nested classes to .NET for Android
 * code through JNI, so managed code can construct the Java objects, read and write their instance
 * fields, and call their methods. Each wrapped Java method packs its arguments into
 * JniArgumentValue slots and invokes the Java method by a "name.signature" id through a per-class
 * _members table. Calls also run the other way: when a managed subclass overrides one of the
 * virtual methods, Java calls arrive in the matching static n_ method, which finds the managed
 * object with Self and calls the override. Object-field getters take over a fresh local reference
 * on each read, and object-field setters release the temporary local reference they create on each
 * write.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Com.Pager.Sdk;
using Android.OS;
using Java.Interop;

namespace Com.Pager.Sdk
{
	/// <summary>
	/// Maps this managed type to the Java class com/pager/sdk/Dispatcher. DoNotGenerateAcw means
	/// the existing Java class is used as is and no Java wrapper class is produced for this type,
	/// while managed subclasses still get their own.
	/// </summary>
	[Register ("com/pager/sdk/Dispatcher", DoNotGenerateAcw = true)]
	public class Dispatcher : Java.Lang.Object
	{
		/// <summary>
		/// Each constant copies a Java static final field registered under the name in its
		/// attribute. C# const values are compiled into the code that uses them, so editing a value
		/// here changes only managed callers and not what the Java class itself uses.
		/// </summary>
		[Register ("AIRPLANE_MODE_CHANGE")]
		public const int AirplaneModeChange = 10;
		[Register ("AIRPLANE_MODE_OFF")]
		public const int AirplaneModeOff = 0;
		[Register ("AIRPLANE_MODE_ON")]
		public const int AirplaneModeOn = 1;
		[Register ("BATCH_DELAY")]
		public const int BatchDelay = 200;
		[Register ("DISPATCHER_THREAD_NAME")]
		public const string DispatcherThreadName = "Dispatcher";
		[Register ("HUNTER_BATCH_COMPLETE")]
		public const int HunterBatchComplete = 8;
		[Register ("HUNTER_COMPLETE")]
		public const int HunterComplete = 4;
		[Register ("HUNTER_DECODE_FAILED")]
		public const int HunterDecodeFailed = 6;
		[Register ("HUNTER_DELAY_NEXT_BATCH")]
		public const int HunterDelayNextBatch = 7;
		[Register ("HUNTER_RETRY")]
		public const int HunterRetry = 5;
		[Register ("NETWORK_STATE_CHANGE")]
		public const int NetworkStateChange = 9;
		[Register ("REQUEST_BATCH_RESUME")]
		public const int RequestBatchResume = 13;
		[Register ("REQUEST_CANCEL")]
		public const int RequestCancel = 2;
		[Register ("REQUEST_GCED")]
		public const int RequestGced = 3;
		[Register ("REQUEST_SUBMIT")]
		public const int RequestSubmit = 1;
		[Register ("RETRY_DELAY")]
		public const int RetryDelay = 500;
		[Register ("TAG_PAUSE")]
		public const int TagPause = 11;
		[Register ("TAG_RESUME")]
		public const int TagResume = 12;

		/// <summary>
		/// JNI lookup table for this class: it resolves the Java class once and caches field and
		/// method ids keyed by strings such as "airplaneMode.Z". Every constructor, accessor and
		/// invoker below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Dispatcher", typeof (Dispatcher));

		/// <summary>
		/// Delegates for the n_ callbacks, one per overridable Java method. Each is built on the
		/// first call to its Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_dispatchAirplaneModeChange_Z;
		static Delegate cb_dispatchCancel_Lcom_pager_sdk_Action_;
		static Delegate cb_dispatchComplete_Lcom_pager_sdk_BitmapHunter_;
		static Delegate cb_dispatchFailed_Lcom_pager_sdk_BitmapHunter_;
		static Delegate cb_dispatchNetworkStateChange_Landroid_net_NetworkInfo_;
		static Delegate cb_dispatchPauseTag_Ljava_lang_Object_;
		static Delegate cb_dispatchResumeTag_Ljava_lang_Object_;
		static Delegate cb_dispatchRetry_Lcom_pager_sdk_BitmapHunter_;
		static Delegate cb_dispatchSubmit_Lcom_pager_sdk_Action_;
		static Delegate cb_performAirplaneModeChange_Z;
		static Delegate cb_performBatchComplete;
		static Delegate cb_performCancel_Lcom_pager_sdk_Action_;
		static Delegate cb_performComplete_Lcom_pager_sdk_BitmapHunter_;
		static Delegate cb_performError_Lcom_pager_sdk_BitmapHunter_Z;
		static Delegate cb_performNetworkStateChange_Landroid_net_NetworkInfo_;
		static Delegate cb_performPauseTag_Ljava_lang_Object_;
		static Delegate cb_performResumeTag_Ljava_lang_Object_;
		static Delegate cb_performRetry_Lcom_pager_sdk_BitmapHunter_;
		static Delegate cb_performSubmit_Lcom_pager_sdk_Action_;
		/// <summary>
		/// Kept apart from the field above because the performSubmit overload that also takes a
		/// boolean has a different JNI signature and needs its own callback.
		/// </summary>
		static Delegate cb_performSubmit_Lcom_pager_sdk_Action_Z;
		static Delegate cb_shutdown;

		/// <summary>
		/// Used when a Java object already exists and a managed wrapper must be attached to it.
		/// transfer tells the base class whether it takes over the given reference or only borrows
		/// it.
		/// </summary>
		protected Dispatcher (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Dispatcher from the six objects. Any argument may be null, because
		/// HandleOf sends null as a Java null reference. The signature in the attribute and in the
		/// constant below must match the Java constructor exactly, or the constructor cannot be
		/// found at run time.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/concurrent/ExecutorService;Landroid/os/Handler;Lcom/pager/sdk/Downloader;Lcom/pager/sdk/Cache;Lcom/pager/sdk/Stats;)V", "")]
		public unsafe Dispatcher (Android.Content.Context p0, Java.Util.Concurrent.IExecutorService p1, Android.OS.Handler p2, IDownloader p3, ICache p4, Stats p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object first and the runtime
			// is now running the managed constructor for it. Returning here prevents a second Java
			// object from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Ljava/util/concurrent/ExecutorService;Landroid/os/Handler;Lcom/pager/sdk/Downloader;Lcom/pager/sdk/Cache;Lcom/pager/sdk/Stats;)V";
			// stackalloc puts the six argument slots on the stack for this call only. All JNI
			// calls that read them therefore finish before the constructor returns.
			JniArgumentValue* args = stackalloc JniArgumentValue [6];
			args [0] = new JniArgumentValue (HandleOf (p0));
			args [1] = new JniArgumentValue (HandleOf (p1));
			args [2] = new JniArgumentValue (HandleOf (p2));
			args [3] = new JniArgumentValue (HandleOf (p3));
			args [4] = new JniArgumentValue (HandleOf (p4));
			args [5] = new JniArgumentValue (HandleOf (p5));
			// Passing GetType() lets a managed subclass be created as its own Java class rather
			// than as a plain Dispatcher. Depending on the runtime, the Java constructor body runs
			// either in StartCreateInstance or in FinishCreateInstance, so the two must always be
			// called together and in this order.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			// Binds this wrapper to the new Java object before FinishCreateInstance, so the
			// instance is already registered by then. TransferLocalRef lets the wrapper take over
			// the returned local reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			// Keeps each argument wrapper reachable until the JNI calls are done. Without this the
			// collector could finalize a wrapper and release its Java reference while its raw
			// handle is still in args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the peer type cached in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// declares, read from _members. They tell the runtime which class counts as Dispatcher
		/// itself when it decides how to route a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Boolean field accessed by name plus the JNI type code Z. Reads and writes go straight to
		/// the Java object each time, and nothing is cached on the managed side.
		/// </summary>
		[Register ("airplaneMode")]
		public bool AirplaneMode {
			get { return _members.InstanceFields.GetBooleanValue ("airplaneMode.Z", this); }
			set { _members.InstanceFields.SetValue ("airplaneMode.Z", this, value); }
		}

		[Register ("batch")]
		public System.Collections.IList Batch {
			// Each get wraps the Java list in a new JavaList over a fresh local reference, which
			// the wrapper takes over. Changes made through the wrapper act on the Java list
			// itself.
			get { return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("batch.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			// Stores the Java list handle that JavaList produces for the given collection.
			// SetObjectField then deletes that temporary local reference.
			set { SetObjectField (_members, this, "batch.Ljava/util/List;", JavaList.ToLocalJniHandle (value)); }
		}

		[Register ("cache")]
		public ICache Cache {
			get { return GetObjectField<ICache> (_members, this, "cache.Lcom/pager/sdk/Cache;"); }
			set { SetObjectField (_members, this, "cache.Lcom/pager/sdk/Cache;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("context")]
		public Android.Content.Context Context {
			get { return GetObjectField<Android.Content.Context> (_members, this, "context.Landroid/content/Context;"); }
			set { SetObjectField (_members, this, "context.Landroid/content/Context;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("downloader")]
		public IDownloader Downloader {
			get { return GetObjectField<IDownloader> (_members, this, "downloader.Lcom/pager/sdk/Downloader;"); }
			set { SetObjectField (_members, this, "downloader.Lcom/pager/sdk/Downloader;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("failedActions")]
		public System.Collections.IDictionary FailedActions {
			// Maps follow the list pattern: the getter wraps the live Java map, and the setter
			// stores the Java map handle that JavaDictionary produces for the given dictionary.
			get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("failedActions.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set { SetObjectField (_members, this, "failedActions.Ljava/util/Map;", JavaDictionary.ToLocalJniHandle (value)); }
		}

		[Register ("handler")]
		public Android.OS.Handler Handler {
			get { return GetObjectField<Android.OS.Handler> (_members, this, "handler.Landroid/os/Handler;"); }
			set { SetObjectField (_members, this, "handler.Landroid/os/Handler;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("hunterMap")]
		public System.Collections.IDictionary HunterMap {
			get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("hunterMap.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set { SetObjectField (_members, this, "hunterMap.Ljava/util/Map;", JavaDictionary.ToLocalJniHandle (value)); }
		}

		[Register ("mainThreadHandler")]
		public Android.OS.Handler MainThreadHandler {
			get { return GetObjectField<Android.OS.Handler> (_members, this, "mainThreadHandler.Landroid/os/Handler;"); }
			set { SetObjectField (_members, this, "mainThreadHandler.Landroid/os/Handler;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("pausedActions")]
		public System.Collections.IDictionary PausedActions {
			get { return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("pausedActions.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set { SetObjectField (_members, this, "pausedActions.Ljava/util/Map;", JavaDictionary.ToLocalJniHandle (value)); }
		}

		[Register ("pausedTags")]
		public System.Collections.ICollection PausedTags {
			// The Java Set field is exposed through JavaSet as a plain ICollection, so it offers
			// no set-specific members.
			get { return JavaSet.FromJniHandle (_members.InstanceFields.GetObjectValue ("pausedTags.Ljava/util/Set;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set { SetObjectField (_members, this, "pausedTags.Ljava/util/Set;", JavaSet.ToLocalJniHandle (value)); }
		}

		/// <summary>
		/// Returns the already registered managed wrapper for the stored Java receiver, or a new
		/// NetworkBroadcastReceiver wrapper if none exists yet.
		/// </summary>
		[Register ("receiver")]
		public Dispatcher.NetworkBroadcastReceiver Receiver {
			get { return GetObjectField<NetworkBroadcastReceiver> (_members, this, "receiver.Lcom/pager/sdk/Dispatcher$NetworkBroadcastReceiver;"); }
			set { SetObjectField (_members, this, "receiver.Lcom/pager/sdk/Dispatcher$NetworkBroadcastReceiver;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("scansNetworkChanges")]
		public bool ScansNetworkChanges {
			get { return _members.InstanceFields.GetBooleanValue ("scansNetworkChanges.Z", this); }
			set { _members.InstanceFields.SetValue ("scansNetworkChanges.Z", this, value); }
		}

		[Register ("service")]
		public Java.Util.Concurrent.IExecutorService Service {
			get { return GetObjectField<Java.Util.Concurrent.IExecutorService> (_members, this, "service.Ljava/util/concurrent/ExecutorService;"); }
			set { SetObjectField (_members, this, "service.Ljava/util/concurrent/ExecutorService;", JNIEnv.ToLocalJniHandle (value)); }
		}

		[Register ("stats")]
		public Stats Stats {
			get { return GetObjectField<Stats> (_members, this, "stats.Lcom/pager/sdk/Stats;"); }
			set { SetObjectField (_members, this, "stats.Lcom/pager/sdk/Stats;", JNIEnv.ToLocalJniHandle (value)); }
		}

		/// <summary>
		/// Maps a null wrapper to IntPtr.Zero, so JNI receives a Java null instead of the call
		/// failing on a null dereference.
		/// </summary>
		static IntPtr HandleOf (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		/// <summary>
		/// Reads an object field and wraps it as T. GetObjectValue returns a local reference, and
		/// TransferLocalRef hands it to GetObject to release, so repeated reads do not pile up
		/// local references.
		/// </summary>
		static T GetObjectField<T> (JniPeerMembers members, IJavaPeerable self, string id) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (members.InstanceFields.GetObjectValue (id, self).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Stores a local reference into a field. The caller creates localHandle, and this method
		/// takes responsibility for deleting it.
		/// </summary>
		static void SetObjectField (JniPeerMembers members, IJavaPeerable self, string id, IntPtr localHandle)
		{
			try {
				members.InstanceFields.SetValue (id, self, new JniObjectReference (localHandle));
			} finally {
				// Deleting in finally releases the local reference even when SetValue throws. JNI
				// local reference tables are limited, so leaking one reference per write could
				// overflow them in a long loop.
				JNIEnv.DeleteLocalRef (localHandle);
			}
		}

		/// <summary>
		/// Turns the raw this pointer of a JNI callback into its managed Dispatcher. DoNotTransfer
		/// is used because the reference belongs to the calling JNI frame and must not be deleted
		/// here.
		/// </summary>
		static Dispatcher Self (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Dispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Same for callback arguments. A Java null arrives as IntPtr.Zero and becomes a null
		/// wrapper.
		/// </summary>
		static T Arg<T> (IntPtr native) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (native, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// The InvokeVoid overloads cover the four argument shapes of the void methods below: a
		/// boolean, one object, an object plus a boolean, and none. id has the form
		/// "javaName.(descriptor)V" and must match the Java method exactly.
		/// </summary>
		unsafe void InvokeVoid (string id, bool p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// InvokeVirtualVoidMethod compares this object's managed type with the peer type in
			// _members. For a plain Dispatcher it makes a normal virtual call. For a managed
			// subclass it calls Dispatcher's own Java method directly, so base.X() inside an
			// override does not loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		unsafe void InvokeVoid (string id, IJavaObject p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (HandleOf (p0));
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			// Keeps p0 alive until the call returns, because only its raw handle is stored in
			// args.
			GC.KeepAlive (p0);
		}

		unsafe void InvokeVoid (string id, IJavaObject p0, bool p1)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (HandleOf (p0));
			args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Passing null for the arguments fits methods whose descriptor is ()V.
		/// </summary>
		unsafe void InvokeVoid (string id)
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, null);
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on DispatchAirplaneModeChange.
		/// When a managed subclass overrides that method, the runtime calls this to get the
		/// delegate it registers as the Java native. JNINativeWrapper.CreateDelegate wraps the
		/// callback so a managed exception is passed back to Java instead of escaping across the
		/// native boundary.
		/// </summary>
		static Delegate GetDispatchAirplaneModeChange_ZHandler ()
		{
			return cb_dispatchAirplaneModeChange_Z ?? (cb_dispatchAirplaneModeChange_Z = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, bool> (n_DispatchAirplaneModeChange_Z)));
		}

		/// <summary>
		/// Entry point for calls from Java: it resolves this and forwards the boolean unchanged to
		/// the virtual method, which reaches any subclass override.
		/// </summary>
		static void n_DispatchAirplaneModeChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Self (jnienv, native__this).DispatchAirplaneModeChange (p0);
		}

		/// <summary>
		/// Calls the Java dispatchAirplaneModeChange with the boolean. Together with the n_ method
		/// above, an override handles calls from managed code and from Java alike.
		/// </summary>
		[Register ("dispatchAirplaneModeChange", "(Z)V", "GetDispatchAirplaneModeChange_ZHandler")]
		public virtual void DispatchAirplaneModeChange (bool p0)
		{
			InvokeVoid ("dispatchAirplaneModeChange.(Z)V", p0);
		}

		static Delegate GetDispatchCancel_Lcom_pager_sdk_Action_Handler ()
		{
			return cb_dispatchCancel_Lcom_pager_sdk_Action_ ?? (cb_dispatchCancel_Lcom_pager_sdk_Action_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchCancel_Lcom_pager_sdk_Action_)));
		}

		/// <summary>
		/// The Java Action argument arrives as a raw handle and is wrapped as PicassoAction before
		/// the virtual call.
		/// </summary>
		static void n_DispatchCancel_Lcom_pager_sdk_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchCancel (Arg<PicassoAction> (native_p0));
		}

		/// <summary>
		/// Passes the action's handle to Java dispatchCancel. A null action is sent as a Java null.
		/// </summary>
		[Register ("dispatchCancel", "(Lcom/pager/sdk/Action;)V", "GetDispatchCancel_Lcom_pager_sdk_Action_Handler")]
		public virtual void DispatchCancel (PicassoAction p0)
		{
			InvokeVoid ("dispatchCancel.(Lcom/pager/sdk/Action;)V", p0);
		}

		static Delegate GetDispatchComplete_Lcom_pager_sdk_BitmapHunter_Handler ()
		{
			return cb_dispatchComplete_Lcom_pager_sdk_BitmapHunter_ ?? (cb_dispatchComplete_Lcom_pager_sdk_BitmapHunter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchComplete_Lcom_pager_sdk_BitmapHunter_)));
		}

		static void n_DispatchComplete_Lcom_pager_sdk_BitmapHunter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchComplete (Arg<BitmapHunter> (native_p0));
		}

		/// <summary>
		/// The hunter's handle is passed as the single argument of dispatchComplete, and the
		/// wrapper is kept alive until the call returns.
		/// </summary>
		[Register ("dispatchComplete", "(Lcom/pager/sdk/BitmapHunter;)V", "GetDispatchComplete_Lcom_pager_sdk_BitmapHunter_Handler")]
		public virtual void DispatchComplete (BitmapHunter p0)
		{
			InvokeVoid ("dispatchComplete.(Lcom/pager/sdk/BitmapHunter;)V", p0);
		}

		static Delegate GetDispatchFailed_Lcom_pager_sdk_BitmapHunter_Handler ()
		{
			return cb_dispatchFailed_Lcom_pager_sdk_BitmapHunter_ ?? (cb_dispatchFailed_Lcom_pager_sdk_BitmapHunter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchFailed_Lcom_pager_sdk_BitmapHunter_)));
		}

		static void n_DispatchFailed_Lcom_pager_sdk_BitmapHunter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchFailed (Arg<BitmapHunter> (native_p0));
		}

		[Register ("dispatchFailed", "(Lcom/pager/sdk/BitmapHunter;)V", "GetDispatchFailed_Lcom_pager_sdk_BitmapHunter_Handler")]
		public virtual void DispatchFailed (BitmapHunter p0)
		{
			InvokeVoid ("dispatchFailed.(Lcom/pager/sdk/BitmapHunter;)V", p0);
		}

		static Delegate GetDispatchNetworkStateChange_Landroid_net_NetworkInfo_Handler ()
		{
			return cb_dispatchNetworkStateChange_Landroid_net_NetworkInfo_ ?? (cb_dispatchNetworkStateChange_Landroid_net_NetworkInfo_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchNetworkStateChange_Landroid_net_NetworkInfo_)));
		}

		static void n_DispatchNetworkStateChange_Landroid_net_NetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchNetworkStateChange (Arg<Android.Net.NetworkInfo> (native_p0));
		}

		/// <summary>
		/// Forwards the Android NetworkInfo wrapper's handle. A null value reaches Java as null,
		/// with no check on the managed side.
		/// </summary>
		[Register ("dispatchNetworkStateChange", "(Landroid/net/NetworkInfo;)V", "GetDispatchNetworkStateChange_Landroid_net_NetworkInfo_Handler")]
		public virtual void DispatchNetworkStateChange (Android.Net.NetworkInfo p0)
		{
			InvokeVoid ("dispatchNetworkStateChange.(Landroid/net/NetworkInfo;)V", p0);
		}

		static Delegate GetDispatchPauseTag_Ljava_lang_Object_Handler ()
		{
			return cb_dispatchPauseTag_Ljava_lang_Object_ ?? (cb_dispatchPauseTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchPauseTag_Ljava_lang_Object_)));
		}

		static void n_DispatchPauseTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchPauseTag (Arg<Java.Lang.Object> (native_p0));
		}

		/// <summary>
		/// The tag is typed as any Java object. A callback from Java gives back the registered
		/// managed wrapper for that object if one exists, otherwise a new Java.Lang.Object wrapper.
		/// </summary>
		[Register ("dispatchPauseTag", "(Ljava/lang/Object;)V", "GetDispatchPauseTag_Ljava_lang_Object_Handler")]
		public virtual void DispatchPauseTag (Java.Lang.Object p0)
		{
			InvokeVoid ("dispatchPauseTag.(Ljava/lang/Object;)V", p0);
		}

		static Delegate GetDispatchResumeTag_Ljava_lang_Object_Handler ()
		{
			return cb_dispatchResumeTag_Ljava_lang_Object_ ?? (cb_dispatchResumeTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchResumeTag_Ljava_lang_Object_)));
		}

		static void n_DispatchResumeTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchResumeTag (Arg<Java.Lang.Object> (native_p0));
		}

		[Register ("dispatchResumeTag", "(Ljava/lang/Object;)V", "GetDispatchResumeTag_Ljava_lang_Object_Handler")]
		public virtual void DispatchResumeTag (Java.Lang.Object p0)
		{
			InvokeVoid ("dispatchResumeTag.(Ljava/lang/Object;)V", p0);
		}

		static Delegate GetDispatchRetry_Lcom_pager_sdk_BitmapHunter_Handler ()
		{
			return cb_dispatchRetry_Lcom_pager_sdk_BitmapHunter_ ?? (cb_dispatchRetry_Lcom_pager_sdk_BitmapHunter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchRetry_Lcom_pager_sdk_BitmapHunter_)));
		}

		static void n_DispatchRetry_Lcom_pager_sdk_BitmapHunter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchRetry (Arg<BitmapHunter> (native_p0));
		}

		[Register ("dispatchRetry", "(Lcom/pager/sdk/BitmapHunter;)V", "GetDispatchRetry_Lcom_pager_sdk_BitmapHunter_Handler")]
		public virtual void DispatchRetry (BitmapHunter p0)
		{
			InvokeVoid ("dispatchRetry.(Lcom/pager/sdk/BitmapHunter;)V", p0);
		}

		static Delegate GetDispatchSubmit_Lcom_pager_sdk_Action_Handler ()
		{
			return cb_dispatchSubmit_Lcom_pager_sdk_Action_ ?? (cb_dispatchSubmit_Lcom_pager_sdk_Action_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_DispatchSubmit_Lcom_pager_sdk_Action_)));
		}

		static void n_DispatchSubmit_Lcom_pager_sdk_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).DispatchSubmit (Arg<PicassoAction> (native_p0));
		}

		/// <summary>
		/// Uses the one-argument descriptor, which selects the Java dispatchSubmit(Action) method
		/// and not any other method of that name.
		/// </summary>
		[Register ("dispatchSubmit", "(Lcom/pager/sdk/Action;)V", "GetDispatchSubmit_Lcom_pager_sdk_Action_Handler")]
		public virtual void DispatchSubmit (PicassoAction p0)
		{
			InvokeVoid ("dispatchSubmit.(Lcom/pager/sdk/Action;)V", p0);
		}

		static Delegate GetPerformAirplaneModeChange_ZHandler ()
		{
			return cb_performAirplaneModeChange_Z ?? (cb_performAirplaneModeChange_Z = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, bool> (n_PerformAirplaneModeChange_Z)));
		}

		static void n_PerformAirplaneModeChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Self (jnienv, native__this).PerformAirplaneModeChange (p0);
		}

		[Register ("performAirplaneModeChange", "(Z)V", "GetPerformAirplaneModeChange_ZHandler")]
		public virtual void PerformAirplaneModeChange (bool p0)
		{
			InvokeVoid ("performAirplaneModeChange.(Z)V", p0);
		}

		static Delegate GetPerformBatchCompleteHandler ()
		{
			return cb_performBatchComplete ?? (cb_performBatchComplete = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_PerformBatchComplete)));
		}

		static void n_PerformBatchComplete (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).PerformBatchComplete ();
		}

		/// <summary>
		/// Takes no arguments, so it uses the InvokeVoid overload that passes no argument array.
		/// </summary>
		[Register ("performBatchComplete", "()V", "GetPerformBatchCompleteHandler")]
		public virtual void PerformBatchComplete ()
		{
			InvokeVoid ("performBatchComplete.()V");
		}

		static Delegate GetPerformCancel_Lcom_pager_sdk_Action_Handler ()
		{
			return cb_performCancel_Lcom_pager_sdk_Action_ ?? (cb_performCancel_Lcom_pager_sdk_Action_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformCancel_Lcom_pager_sdk_Action_)));
		}

		static void n_PerformCancel_Lcom_pager_sdk_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformCancel (Arg<PicassoAction> (native_p0));
		}

		[Register ("performCancel", "(Lcom/pager/sdk/Action;)V", "GetPerformCancel_Lcom_pager_sdk_Action_Handler")]
		public virtual void PerformCancel (PicassoAction p0)
		{
			InvokeVoid ("performCancel.(Lcom/pager/sdk/Action;)V", p0);
		}

		static Delegate GetPerformComplete_Lcom_pager_sdk_BitmapHunter_Handler ()
		{
			return cb_performComplete_Lcom_pager_sdk_BitmapHunter_ ?? (cb_performComplete_Lcom_pager_sdk_BitmapHunter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformComplete_Lcom_pager_sdk_BitmapHunter_)));
		}

		static void n_PerformComplete_Lcom_pager_sdk_BitmapHunter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformComplete (Arg<BitmapHunter> (native_p0));
		}

		[Register ("performComplete", "(Lcom/pager/sdk/BitmapHunter;)V", "GetPerformComplete_Lcom_pager_sdk_BitmapHunter_Handler")]
		public virtual void PerformComplete (BitmapHunter p0)
		{
			InvokeVoid ("performComplete.(Lcom/pager/sdk/BitmapHunter;)V", p0);
		}

		static Delegate GetPerformError_Lcom_pager_sdk_BitmapHunter_ZHandler ()
		{
			return cb_performError_Lcom_pager_sdk_BitmapHunter_Z ?? (cb_performError_Lcom_pager_sdk_BitmapHunter_Z = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, bool> (n_PerformError_Lcom_pager_sdk_BitmapHunter_Z)));
		}

		static void n_PerformError_Lcom_pager_sdk_BitmapHunter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Self (jnienv, native__this).PerformError (Arg<BitmapHunter> (native_p0), p1);
		}

		/// <summary>
		/// The hunter goes in the first slot and the boolean in the second, matching the descriptor
		/// (Lcom/pager/sdk/BitmapHunter;Z)V. The slot order must follow the descriptor.
		/// </summary>
		[Register ("performError", "(Lcom/pager/sdk/BitmapHunter;Z)V", "GetPerformError_Lcom_pager_sdk_BitmapHunter_ZHandler")]
		public virtual void PerformError (BitmapHunter p0, bool p1)
		{
			InvokeVoid ("performError.(Lcom/pager/sdk/BitmapHunter;Z)V", p0, p1);
		}

		static Delegate GetPerformNetworkStateChange_Landroid_net_NetworkInfo_Handler ()
		{
			return cb_performNetworkStateChange_Landroid_net_NetworkInfo_ ?? (cb_performNetworkStateChange_Landroid_net_NetworkInfo_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformNetworkStateChange_Landroid_net_NetworkInfo_)));
		}

		static void n_PerformNetworkStateChange_Landroid_net_NetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformNetworkStateChange (Arg<Android.Net.NetworkInfo> (native_p0));
		}

		[Register ("performNetworkStateChange", "(Landroid/net/NetworkInfo;)V", "GetPerformNetworkStateChange_Landroid_net_NetworkInfo_Handler")]
		public virtual void PerformNetworkStateChange (Android.Net.NetworkInfo p0)
		{
			InvokeVoid ("performNetworkStateChange.(Landroid/net/NetworkInfo;)V", p0);
		}

		static Delegate GetPerformPauseTag_Ljava_lang_Object_Handler ()
		{
			return cb_performPauseTag_Ljava_lang_Object_ ?? (cb_performPauseTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformPauseTag_Ljava_lang_Object_)));
		}

		static void n_PerformPauseTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformPauseTag (Arg<Java.Lang.Object> (native_p0));
		}

		[Register ("performPauseTag", "(Ljava/lang/Object;)V", "GetPerformPauseTag_Ljava_lang_Object_Handler")]
		public virtual void PerformPauseTag (Java.Lang.Object p0)
		{
			InvokeVoid ("performPauseTag.(Ljava/lang/Object;)V", p0);
		}

		static Delegate GetPerformResumeTag_Ljava_lang_Object_Handler ()
		{
			return cb_performResumeTag_Ljava_lang_Object_ ?? (cb_performResumeTag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformResumeTag_Ljava_lang_Object_)));
		}

		static void n_PerformResumeTag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformResumeTag (Arg<Java.Lang.Object> (native_p0));
		}

		[Register ("performResumeTag", "(Ljava/lang/Object;)V", "GetPerformResumeTag_Ljava_lang_Object_Handler")]
		public virtual void PerformResumeTag (Java.Lang.Object p0)
		{
			InvokeVoid ("performResumeTag.(Ljava/lang/Object;)V", p0);
		}

		static Delegate GetPerformRetry_Lcom_pager_sdk_BitmapHunter_Handler ()
		{
			return cb_performRetry_Lcom_pager_sdk_BitmapHunter_ ?? (cb_performRetry_Lcom_pager_sdk_BitmapHunter_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformRetry_Lcom_pager_sdk_BitmapHunter_)));
		}

		static void n_PerformRetry_Lcom_pager_sdk_BitmapHunter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformRetry (Arg<BitmapHunter> (native_p0));
		}

		[Register ("performRetry", "(Lcom/pager/sdk/BitmapHunter;)V", "GetPerformRetry_Lcom_pager_sdk_BitmapHunter_Handler")]
		public virtual void PerformRetry (BitmapHunter p0)
		{
			InvokeVoid ("performRetry.(Lcom/pager/sdk/BitmapHunter;)V", p0);
		}

		static Delegate GetPerformSubmit_Lcom_pager_sdk_Action_Handler ()
		{
			return cb_performSubmit_Lcom_pager_sdk_Action_ ?? (cb_performSubmit_Lcom_pager_sdk_Action_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr> (n_PerformSubmit_Lcom_pager_sdk_Action_)));
		}

		static void n_PerformSubmit_Lcom_pager_sdk_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Self (jnienv, native__this).PerformSubmit (Arg<PicassoAction> (native_p0));
		}

		/// <summary>
		/// The one-argument PerformSubmit. It shares its name with the overload further down, and
		/// each has its own descriptor, delegate field and handler.
		/// </summary>
		[Register ("performSubmit", "(Lcom/pager/sdk/Action;)V", "GetPerformSubmit_Lcom_pager_sdk_Action_Handler")]
		public virtual void PerformSubmit (PicassoAction p0)
		{
			InvokeVoid ("performSubmit.(Lcom/pager/sdk/Action;)V", p0);
		}

		static Delegate GetPerformSubmit_Lcom_pager_sdk_Action_ZHandler ()
		{
			return cb_performSubmit_Lcom_pager_sdk_Action_Z ?? (cb_performSubmit_Lcom_pager_sdk_Action_Z = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, bool> (n_PerformSubmit_Lcom_pager_sdk_Action_Z)));
		}

		static void n_PerformSubmit_Lcom_pager_sdk_Action_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Self (jnienv, native__this).PerformSubmit (Arg<PicassoAction> (native_p0), p1);
		}

		/// <summary>
		/// C# picks this overload when a boolean is given, and the descriptor string tells JNI to
		/// call the Java performSubmit that takes an Action and a boolean.
		/// </summary>
		[Register ("performSubmit", "(Lcom/pager/sdk/Action;Z)V", "GetPerformSubmit_Lcom_pager_sdk_Action_ZHandler")]
		public virtual void PerformSubmit (PicassoAction p0, bool p1)
		{
			InvokeVoid ("performSubmit.(Lcom/pager/sdk/Action;Z)V", p0, p1);
		}

		static Delegate GetShutdownHandler ()
		{
			return cb_shutdown ?? (cb_shutdown = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_Shutdown)));
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			Self (jnienv, native__this).Shutdown ();
		}

		/// <summary>
		/// Calls Java shutdown with no arguments. Whatever that does to the Java object's state is
		/// decided entirely in Java.
		/// </summary>
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual void Shutdown ()
		{
			InvokeVoid ("shutdown.()V");
		}

		/// <summary>
		/// Maps the Java nested class Dispatcher$DispatcherHandler, an Android Handler subclass. It
		/// keeps a reference to its Dispatcher in a Java field and wraps no methods of its own.
		/// </summary>
		[Register ("com/pager/sdk/Dispatcher$DispatcherHandler", DoNotGenerateAcw = true)]
		public class DispatcherHandler : Android.OS.Handler
		{
			/// <summary>
			/// Each nested class hides the outer _members with its own table, because field and
			/// method ids are looked up on its own Java class. The outer helper methods still work,
			/// because they take the table as a parameter.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Dispatcher$DispatcherHandler", typeof (DispatcherHandler));

			protected DispatcherHandler (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java handler from a Looper and a Dispatcher, using the same
			/// create-then-bind sequence as the outer constructor but with two argument slots.
			/// </summary>
			[Register (".ctor", "(Landroid/os/Looper;Lcom/pager/sdk/Dispatcher;)V", "")]
			public unsafe DispatcherHandler (Android.OS.Looper p0, Dispatcher p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/os/Looper;Lcom/pager/sdk/Dispatcher;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (p0));
				args [1] = new JniArgumentValue (HandleOf (p1));
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The getter returns the registered managed Dispatcher for the stored Java object when
			/// one exists. The setter releases its temporary reference through SetObjectField.
			/// </summary>
			[Register ("dispatcher")]
			public Com.Pager.Sdk.Dispatcher Dispatcher {
				get { return GetObjectField<Com.Pager.Sdk.Dispatcher> (_members, this, "dispatcher.Lcom/pager/sdk/Dispatcher;"); }
				set { SetObjectField (_members, this, "dispatcher.Lcom/pager/sdk/Dispatcher;", JNIEnv.ToLocalJniHandle (value)); }
			}
		}

		/// <summary>
		/// Maps Dispatcher$DispatcherThread, an Android HandlerThread subclass for which only a
		/// no-argument constructor is wrapped.
		/// </summary>
		[Register ("com/pager/sdk/Dispatcher$DispatcherThread", DoNotGenerateAcw = true)]
		public class DispatcherThread : Android.OS.HandlerThread
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Dispatcher$DispatcherThread", typeof (DispatcherThread));

			protected DispatcherThread (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe DispatcherThread ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The descriptor ()V with null arguments means no slots are allocated and no
				// argument needs to be kept alive afterward.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		/// <summary>
		/// Maps Dispatcher$NetworkBroadcastReceiver, an Android BroadcastReceiver subclass that
		/// holds its Dispatcher. OnReceive, Register and Unregister can be overridden in managed
		/// subclasses, and their callbacks go through this class's own Self.
		/// </summary>
		[Register ("com/pager/sdk/Dispatcher$NetworkBroadcastReceiver", DoNotGenerateAcw = true)]
		public class NetworkBroadcastReceiver : Android.Content.BroadcastReceiver
		{
			/// <summary>
			/// String constant copied from the Java field EXTRA_AIRPLANE_STATE. Like the outer
			/// constants, its value is fixed into managed callers when they are compiled.
			/// </summary>
			[Register ("EXTRA_AIRPLANE_STATE")]
			public const string ExtraAirplaneState = "state";

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/Dispatcher$NetworkBroadcastReceiver", typeof (NetworkBroadcastReceiver));

			/// <summary>
			/// Callback delegates for the three overridable methods, each built the first time it
			/// is needed, like those of the outer class.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static Delegate cb_register;
			static Delegate cb_unregister;

			protected NetworkBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lcom/pager/sdk/Dispatcher;)V", "")]
			public unsafe NetworkBroadcastReceiver (Com.Pager.Sdk.Dispatcher p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Lcom/pager/sdk/Dispatcher;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (HandleOf (p0));
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				GC.KeepAlive (p0);
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("dispatcher")]
			public Com.Pager.Sdk.Dispatcher Dispatcher {
				get { return GetObjectField<Com.Pager.Sdk.Dispatcher> (_members, this, "dispatcher.Lcom/pager/sdk/Dispatcher;"); }
				set { SetObjectField (_members, this, "dispatcher.Lcom/pager/sdk/Dispatcher;", JNIEnv.ToLocalJniHandle (value)); }
			}

			/// <summary>
			/// Hides the outer Self, because callbacks here must resolve a NetworkBroadcastReceiver
			/// rather than a Dispatcher.
			/// </summary>
			static NetworkBroadcastReceiver Self (IntPtr jnienv, IntPtr native__this)
			{
				return Java.Lang.Object.GetObject<NetworkBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			}

			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ ?? (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnReceive_Landroid_content_Context_Landroid_content_Intent_)));
			}

			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// Both arguments are wrapped without taking over their references, and the
				// override receives them as Context and Intent.
				Self (jnienv, native__this).OnReceive (Arg<Android.Content.Context> (native_p0), Arg<Android.Content.Intent> (native_p1));
			}

			/// <summary>
			/// Overrides the base BroadcastReceiver method. When called from managed code it
			/// invokes the Java onReceive with both handles, routed as described for the outer
			/// InvokeVoid.
			/// </summary>
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (Android.Content.Context p0, Android.Content.Intent p1)
			{
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (HandleOf (p0));
				args [1] = new JniArgumentValue (HandleOf (p1));
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, args);
				// Keeps both wrappers alive until the call returns, since only their raw handles
				// were stored in args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			static Delegate GetRegisterHandler ()
			{
				return cb_register ?? (cb_register = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_Register)));
			}

			static void n_Register (IntPtr jnienv, IntPtr native__this)
			{
				Self (jnienv, native__this).Register ();
			}

			/// <summary>
			/// Register and Unregister take no arguments and return nothing. They act only on the
			/// Java receiver, and any bookkeeping lives in the Java code.
			/// </summary>
			[Register ("register", "()V", "GetRegisterHandler")]
			public virtual unsafe void Register ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("register.()V", this, null);
			}

			static Delegate GetUnregisterHandler ()
			{
				return cb_unregister ?? (cb_unregister = JNINativeWrapper.CreateDelegate (new System.Action<IntPtr, IntPtr> (n_Unregister)));
			}

			static void n_Unregister (IntPtr jnienv, IntPtr native__this)
			{
				Self (jnienv, native__this).Unregister ();
			}

			/// <summary>
			/// Same pattern as Register, with a separate delegate field and handler so the two can
			/// be overridden independently.
			/// </summary>
			[Register ("unregister", "()V", "GetUnregisterHandler")]
			public virtual unsafe void Unregister ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregister.()V", this, null);
			}
		}
	}
}
