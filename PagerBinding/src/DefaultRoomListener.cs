/*
 * Wraps the Java class com/pager/sdk/DefaultRoomListener as a managed peer that implements the
 * Room.IListener callback interface, with calls running both ways. Each public On… method packs
 * its managed arguments into JNI values and invokes the Java method of the same name through the
 * shared _members table. Each static n_ method takes a call arriving from Java, turns the raw
 * references into managed wrappers and calls the virtual managed method, so a managed subclass
 * override runs. The Get…Handler methods, named in each Register attribute, build and cache the
 * delegate that links a Java native method to its n_ method. The Java object must exist before any
 * On… method is called, because every call is made on this object's Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultRoomListener']"
	[global::Android.Runtime.Register ("com/pager/sdk/DefaultRoomListener", DoNotGenerateAcw=true)]
	public class DefaultRoomListener : global::Java.Lang.Object, global::TwilioVideo.Room.IListener {
		/// <summary>
		/// Per-class JNI lookup table shared by every instance; it resolves the Java class once and
		/// caches the method IDs named by the __id strings, and the constructor and every On…
		/// method go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/DefaultRoomListener", typeof (DefaultRoomListener));

		/// <summary>
		/// Raw JNI class handle of the Java type, read from the cached peer type rather than looked
		/// up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes inherited Java.Lang.Object members resolve methods
		/// against this Java class rather than java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this binding stands for, so it can tell a plain
		/// instance from a managed subclass when it chooses between a virtual and a non-virtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is DefaultRoomListener itself
		/// and not the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the new wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected DefaultRoomListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultRoomListener']/constructor[@name='DefaultRoomListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultRoomListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object came first and this managed peer is being
			// attached to it; returning here avoids allocating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation uses GetType(), so a managed subclass gets an instance of its own
				// Java counterpart instead of a plain DefaultRoomListener.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which keeps a
				// reference of its own and releases the local one, so the handle stays valid after
				// this JNI frame ends.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance, with the handle already
				// bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onConnectFailure; it is static, so one delegate serves all instances
		/// and subclasses.
		/// </summary>
		static Delegate cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnConnectFailure names this method, and the runtime calls it
		/// by that name when it binds the Java native method of a managed subclass.
		/// </summary>
		static Delegate GetOnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
		{
			// The delegate is created on the first request and the same object is returned on
			// every later request.
			if (cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
				cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
			return cb_onConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// Entry point for Java's onConnectFailure: jnienv and native__this identify the call and
		/// the receiving Java object, while native_p0 and native_p1 are the room and exception
		/// references.
		/// </summary>
		static void n_OnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because these references belong to the JNI caller for the length of
			// the callback, so the wrappers must not release them.
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override runs; without an override, the base method below
			// forwards the call to the Java implementation.
			__this.OnConnectFailure (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onConnectFailure", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnConnectFailure_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnConnectFailure (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
		{
			// Key that _members uses to find and cache the Java method ID; it must match the name
			// and signature in the Register attribute above.
			const string __id = "onConnectFailure.(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V";
			try {
				// Argument array on the stack, one slot per Java parameter; it lives until this
				// method returns, which covers the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null room becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The exception is passed through its Java.Lang.Throwable handle, and null again
				// maps to IntPtr.Zero.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// When this object's type is DefaultRoomListener itself the Java call is virtual;
				// otherwise it is non-virtual on this class, so a base call from a managed
				// override reaches the Java body instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds both wrappers until the Java call has returned, so neither can
				// be finalized and drop its handle while Java still uses it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This callback takes one argument, so its delegate type has three IntPtr parameters:
		/// environment, receiver and room.
		/// </summary>
		static Delegate cb_onConnected_Lcom_twilio_video_Room_;
#pragma warning disable 0169
		static Delegate GetOnConnected_Lcom_twilio_video_Room_Handler ()
		{
			if (cb_onConnected_Lcom_twilio_video_Room_ == null)
				cb_onConnected_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnected_Lcom_twilio_video_Room_);
			return cb_onConnected_Lcom_twilio_video_Room_;
		}

		/// <summary>
		/// Runs when Java fires onConnected on an object whose managed type has this native method
		/// bound.
		/// </summary>
		static void n_OnConnected_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates the managed Room wrapper for the incoming reference without
			// taking ownership of it.
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0);
		}
#pragma warning restore 0169

		[Register ("onConnected", "(Lcom/twilio/video/Room;)V", "GetOnConnected_Lcom_twilio_video_Room_Handler")]
		public virtual unsafe void OnConnected (global::TwilioVideo.Room p0)
		{
			// Must stay identical to the signature in the Register attribute, or the method lookup
			// fails when the call is made.
			const string __id = "onConnected.(Lcom/twilio/video/Room;)V";
			try {
				// One slot is enough for the single Room parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the room wrapper reachable until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for onDisconnected, which carries a room and an exception reference.
		/// </summary>
		static Delegate cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		static Delegate GetOnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
				cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
			return cb_onDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// Bridge from Java to managed code for onDisconnected; the receiver, room and exception
		/// are resolved in that order before dispatch.
		/// </summary>
		static void n_OnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			// If Java passes a null exception, GetObject returns null here rather than a wrapper.
			global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnected (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
		{
			const string __id = "onDisconnected.(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// As in OnConnectFailure, the exception goes through its Throwable handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// The Java method runs on this object's reference, and is called non-virtually
				// when this is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for the dominant-speaker callback, whose second argument is a remote
		/// participant rather than an exception.
		/// </summary>
		static Delegate cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
		static Delegate GetOnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
		{
			if (cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
				cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
			return cb_onDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
		}

		/// <summary>
		/// Receives the room and participant references from Java and passes both to the managed
		/// virtual method.
		/// </summary>
		static void n_OnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The participant wrapper is resolved with DoNotTransfer like the room, since the
			// reference is only lent for this call.
			global::TwilioVideo.RemoteParticipant p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDominantSpeakerChanged (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onDominantSpeakerChanged", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnDominantSpeakerChanged_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler")]
		public virtual unsafe void OnDominantSpeakerChanged (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
		{
			const string __id = "onDominantSpeakerChanged.(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V";
			try {
				// Two slots, room first and then participant, in the order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The participant goes through its Java.Lang.Object handle, unlike the Throwable
				// cast used for exceptions.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Both wrappers stay reachable until the Java call is finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for participant-joined callbacks; it has the same four-IntPtr shape as the
		/// dominant-speaker delegate.
		/// </summary>
		static Delegate cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
		static Delegate GetOnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
		{
			if (cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
				cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
			return cb_onParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
		}

		/// <summary>
		/// Bridges Java's onParticipantConnected to the managed OnParticipantConnected of the
		/// receiving peer.
		/// </summary>
		static void n_OnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.RemoteParticipant p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A managed subclass override of OnParticipantConnected runs here; otherwise the base
			// method below calls the Java implementation.
			__this.OnParticipantConnected (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onParticipantConnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantConnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler")]
		public virtual unsafe void OnParticipantConnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
		{
			const string __id = "onParticipantConnected.(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Null participant maps to IntPtr.Zero, as the room does in the slot before it.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for participant-left callbacks, built on first request by the handler below.
		/// </summary>
		static Delegate cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
#pragma warning disable 0169
		static Delegate GetOnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler ()
		{
			if (cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ == null)
				cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_);
			return cb_onParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_;
		}

		/// <summary>
		/// Receives onParticipantDisconnected from Java with the room and the leaving participant
		/// as borrowed references.
		/// </summary>
		static void n_OnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.RemoteParticipant p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.RemoteParticipant> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnParticipantDisconnected (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onParticipantDisconnected", "(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V", "GetOnParticipantDisconnected_Lcom_twilio_video_Room_Lcom_twilio_video_RemoteParticipant_Handler")]
		public virtual unsafe void OnParticipantDisconnected (global::TwilioVideo.Room p0, global::TwilioVideo.RemoteParticipant p1)
		{
			const string __id = "onParticipantDisconnected.(Lcom/twilio/video/Room;Lcom/twilio/video/RemoteParticipant;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java onParticipantDisconnected with both arguments on this object's
				// reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for onReconnected, which carries only the room.
		/// </summary>
		static Delegate cb_onReconnected_Lcom_twilio_video_Room_;
#pragma warning disable 0169
		static Delegate GetOnReconnected_Lcom_twilio_video_Room_Handler ()
		{
			if (cb_onReconnected_Lcom_twilio_video_Room_ == null)
				cb_onReconnected_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReconnected_Lcom_twilio_video_Room_);
			return cb_onReconnected_Lcom_twilio_video_Room_;
		}

		/// <summary>
		/// Java-side onReconnected lands here and is forwarded to the managed OnReconnected.
		/// </summary>
		static void n_OnReconnected_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReconnected (p0);
		}
#pragma warning restore 0169

		[Register ("onReconnected", "(Lcom/twilio/video/Room;)V", "GetOnReconnected_Lcom_twilio_video_Room_Handler")]
		public virtual unsafe void OnReconnected (global::TwilioVideo.Room p0)
		{
			const string __id = "onReconnected.(Lcom/twilio/video/Room;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// One-argument call, with the same virtual or non-virtual choice as the other On…
				// methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for onReconnecting, which pairs the room with an exception reference, as
		/// onConnectFailure and onDisconnected do.
		/// </summary>
		static Delegate cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		static Delegate GetOnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ == null)
				cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_);
			return cb_onReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// Receives onReconnecting from Java and wraps the room and the exception before dispatch.
		/// </summary>
		static void n_OnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TwilioException p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReconnecting (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onReconnecting", "(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V", "GetOnReconnecting_Lcom_twilio_video_Room_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnReconnecting (global::TwilioVideo.Room p0, global::TwilioVideo.TwilioException p1)
		{
			const string __id = "onReconnecting.(Lcom/twilio/video/Room;Lcom/twilio/video/TwilioException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The exception crosses through its Throwable handle, like the other exception
				// arguments in this class.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// The exception wrapper stays alive until Java has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for onRecordingStarted, which carries only the room.
		/// </summary>
		static Delegate cb_onRecordingStarted_Lcom_twilio_video_Room_;
#pragma warning disable 0169
		static Delegate GetOnRecordingStarted_Lcom_twilio_video_Room_Handler ()
		{
			if (cb_onRecordingStarted_Lcom_twilio_video_Room_ == null)
				cb_onRecordingStarted_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordingStarted_Lcom_twilio_video_Room_);
			return cb_onRecordingStarted_Lcom_twilio_video_Room_;
		}

		/// <summary>
		/// Bridge for onRecordingStarted; it resolves the receiver and the room, then calls the
		/// managed virtual method.
		/// </summary>
		static void n_OnRecordingStarted_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingStarted (p0);
		}
#pragma warning restore 0169

		[Register ("onRecordingStarted", "(Lcom/twilio/video/Room;)V", "GetOnRecordingStarted_Lcom_twilio_video_Room_Handler")]
		public virtual unsafe void OnRecordingStarted (global::TwilioVideo.Room p0)
		{
			const string __id = "onRecordingStarted.(Lcom/twilio/video/Room;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onRecordingStarted with the single room argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for onRecordingStopped, the last of the listener callbacks bound here.
		/// </summary>
		static Delegate cb_onRecordingStopped_Lcom_twilio_video_Room_;
#pragma warning disable 0169
		static Delegate GetOnRecordingStopped_Lcom_twilio_video_Room_Handler ()
		{
			if (cb_onRecordingStopped_Lcom_twilio_video_Room_ == null)
				cb_onRecordingStopped_Lcom_twilio_video_Room_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecordingStopped_Lcom_twilio_video_Room_);
			return cb_onRecordingStopped_Lcom_twilio_video_Room_;
		}

		/// <summary>
		/// Bridge for onRecordingStopped; the room reference is borrowed, not owned, by the wrapper
		/// made from it.
		/// </summary>
		static void n_OnRecordingStopped_Lcom_twilio_video_Room_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pager.Sdk.DefaultRoomListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultRoomListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.Room p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.Room> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordingStopped (p0);
		}
#pragma warning restore 0169

		[Register ("onRecordingStopped", "(Lcom/twilio/video/Room;)V", "GetOnRecordingStopped_Lcom_twilio_video_Room_Handler")]
		public virtual unsafe void OnRecordingStopped (global::TwilioVideo.Room p0)
		{
			const string __id = "onRecordingStopped.(Lcom/twilio/video/Room;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java onRecordingStopped on this object's reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the room wrapper alive until the call is finished.
				GC.KeepAlive (p0);
			}
		}
	}
}
