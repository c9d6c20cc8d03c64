/*
 * Exposes the Java listener class com/pager/sdk/DefaultRemoteParticipantListener to .NET as a
 * subclassable type that implements RemoteParticipant.IListener, with 19 callbacks for audio, data
 * and video tracks. Calls travel in two directions. When managed code calls a public virtual On...
 * method, the argument handles are packed and the Java method of the same name runs. When Java
 * calls a listener method on an instance of a managed subclass, the matching static n_ method
 * turns the raw JNI handles back into managed wrappers and dispatches to the virtual override.
 * Every callback has the same three parts: a cached static delegate, a Get...Handler factory named
 * in the Register attribute, and the n_ trampoline, and all of them share the single static
 * _members lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using TwilioVideo;

namespace Com.Pager.Sdk
{
	/// <summary>
	/// DoNotGenerateAcw = true tells the Android build not to emit a Java callable wrapper for this
	/// type, because the Java class named here already exists in the bound library. Managed
	/// subclasses still get wrappers of their own, and Java reaches the n_ methods below through
	/// those wrappers.
	/// </summary>
	[Register ("com/pager/sdk/DefaultRemoteParticipantListener", DoNotGenerateAcw = true)]
	public class DefaultRemoteParticipantListener : global::Java.Lang.Object, RemoteParticipant.IListener
	{
		/// <summary>
		/// This is the single lookup table shared by the whole class. It resolves and caches the
		/// Java class reference and the method IDs, keyed by the "name.signature" strings used in
		/// each method below. It also records this managed type, so virtual dispatch can tell an
		/// instance of this exact type from one of a subclass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/DefaultRemoteParticipantListener", typeof (DefaultRemoteParticipantListener));

		/// <summary>
		/// This is the raw JNI class handle, read from the same cached peer type that
		/// ThresholdClass uses. It is internal so other code in the assembly can pass it to JNI
		/// calls without a second class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared _members makes the Java.Lang.Object base machinery use this class's
		/// cached lookups, including for instances of managed subclasses.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and any managed
		/// subclass. When an instance's runtime type differs from ThresholdType, calls bound at
		/// this level go non-virtually to this Java class, so they reach its implementation and not
		/// the subclass's wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type recorded in _members; it is compared with GetType() to decide
		/// between virtual and non-virtual Java calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this activation constructor to wrap a Java object that already exists,
		/// for example when GetObject in an n_ method meets an instance with no managed peer yet.
		/// The transfer value says whether the wrapper takes over the reference it is given.
		/// </summary>
		protected DefaultRemoteParticipantListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This public constructor is bound to the Java no-argument constructor "()V". The base
		/// call passes IntPtr.Zero, so no Java object exists until the steps below create one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DefaultRemoteParticipantListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle here means the Java side is constructing the object and the runtime
			// has already attached that Java instance to this managed peer. Creating a second Java
			// object must therefore be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used instead of the fixed class so that subclasses work. For a managed
			// subclass it selects that subclass's Java callable wrapper, which lets Java calls
			// reach the overrides; for this exact type it targets the bound Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper. The wrapper keeps a
			// reference of its own and releases the local one, so the Java object outlives the
			// current JNI frame.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This finishes construction with the same "()V" constructor that StartCreateInstance
			// began. It comes after SetHandle so that it runs against the handle this wrapper now
			// holds.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// onAudioTrackDisabled

		static Delegate cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

		/// <summary>
		/// This connector is named by the third argument of the Register attribute on
		/// OnAudioTrackDisabled. When a managed subclass's Java wrapper registers its native
		/// methods, it asks this factory for the onAudioTrackDisabled function. The delegate is
		/// built once and stored in the static field, so every request gets the same instance and
		/// it stays reachable while Java may call through it.
		/// </summary>
		static Delegate GetOnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the trampoline so that an exception thrown by
			// an override is handled by the runtime's wrapper rather than crossing the JNI
			// boundary unhandled. The cast fixes the four-pointer shape: JNI environment,
			// receiver, and the two object arguments.
			if (cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
				cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_);
			// After the first request this returns the cached delegate, so no further allocation
			// happens.
			return cb_onAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
		}

		/// <summary>
		/// This is the entry point Java calls for onAudioTrackDisabled on a subclass instance. The
		/// IntPtr arguments are JNI local references owned by the calling frame, which is why each
		/// GetObject below uses DoNotTransfer: the wrappers must neither adopt nor free those
		/// references.
		/// </summary>
		static void n_OnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// This finds the managed peer of the receiving Java object, which may belong to a
			// subclass, so the virtual call below reaches that subclass's override.
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0 produces null here, so an override receives a null participant
			// whenever Java passed null.
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second handle is wrapped as RemoteAudioTrackPublication, the second type in the
			// signature on the Register attribute below.
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override runs. If that override calls
			// base.OnAudioTrackDisabled, control goes to the method below and from there to the
			// Java implementation.
			__this.OnAudioTrackDisabled (p0, p1);
		}

		/// <summary>
		/// This binds the method to the Java method by name and JNI descriptor: two reference
		/// arguments, RemoteParticipant then RemoteAudioTrackPublication, and V for a void return.
		/// The third string names the connector above.
		/// </summary>
		[Register ("onAudioTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler")]
		public virtual unsafe void OnAudioTrackDisabled (RemoteParticipant p0, RemoteAudioTrackPublication p1)
		{
			// This is the lookup key for _members: the Java method name and its descriptor joined
			// by a dot. It must match the Java method exactly, or the method ID lookup fails when
			// the method is first called.
			const string __id = "onAudioTrackDisabled.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V";
			// stackalloc keeps the argument block on the stack for the length of the call. Its
			// size must equal the number of parameters in the descriptor, which is 2 here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's handle is sent.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// InvokeVirtualVoidMethod looks at the runtime type of this. For this exact type it
			// makes an ordinary virtual Java call. For a managed subclass it calls this Java
			// class's implementation non-virtually, so a base call from an override does not loop
			// back into that override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive keeps p0 and p1 reachable until the Java call has returned. Without it,
			// the collector could finalize a wrapper whose handle had only been copied into
			// __args, releasing a reference Java is still using.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onAudioTrackEnabled

		static Delegate cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

		/// <summary>
		/// This connector serves onAudioTrackEnabled. Its delegate is created only once and cached
		/// in a static field, in the same way as the disabled callback above.
		/// </summary>
		static Delegate GetOnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
		{
			if (cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
				cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_);
			return cb_onAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
		}

		/// <summary>
		/// This is the Java-to-managed path for onAudioTrackEnabled. It takes the receiver and two
		/// argument handles and ends in the virtual OnAudioTrackEnabled, so a subclass sees the
		/// call.
		/// </summary>
		static void n_OnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Like the participant, this publication wrapper is null when its handle is zero.
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackEnabled (p0, p1);
		}

		/// <summary>
		/// The Java method takes a RemoteParticipant and a RemoteAudioTrackPublication and returns
		/// void. The managed parameter types must stay in step with this descriptor.
		/// </summary>
		[Register ("onAudioTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler")]
		public virtual unsafe void OnAudioTrackEnabled (RemoteParticipant p0, RemoteAudioTrackPublication p1)
		{
			const string __id = "onAudioTrackEnabled.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// Called from an override of OnAudioTrackEnabled, this reaches the Java implementation
			// non-virtually. Called on an instance of this exact type, it dispatches virtually in
			// Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onAudioTrackPublished

		static Delegate cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

		/// <summary>
		/// This handler factory is for onAudioTrackPublished. The null check means the first
		/// registration builds the delegate and every later one reuses it.
		/// </summary>
		static Delegate GetOnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
		{
			if (cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
				cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_);
			return cb_onAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
		}

		/// <summary>
		/// This two-argument trampoline maps the participant handle and then the audio publication
		/// handle to their wrapper types before dispatching.
		/// </summary>
		static void n_OnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackPublished (p0, p1);
		}

		[Register ("onAudioTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler")]
		public virtual unsafe void OnAudioTrackPublished (RemoteParticipant p0, RemoteAudioTrackPublication p1)
		{
			// The key must equal the Java name, a dot, and the exact descriptor. A typo in either
			// half shows up only when the method is first invoked, not at build time.
			const string __id = "onAudioTrackPublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// Both arguments go in a block of exactly two values, in descriptor order.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onAudioTrackSubscribed

		static Delegate cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;

		/// <summary>
		/// This connector serves the three-argument onAudioTrackSubscribed, so its delegate type
		/// needs five pointers rather than four.
		/// </summary>
		static Delegate GetOnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler ()
		{
			// The Action's five IntPtr parameters are the environment, the receiver, and three
			// object arguments. The compiler checks that this shape matches the n_ method's
			// parameter list when it converts the method group.
			if (cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == null)
				cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_);
			return cb_onAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
		}

		/// <summary>
		/// This trampoline for onAudioTrackSubscribed converts the participant, publication and
		/// track handles. Each conversion uses DoNotTransfer because the JNI caller still owns
		/// those references.
		/// </summary>
		static void n_OnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third handle is wrapped as RemoteAudioTrack, the third type named in the
			// descriptor below.
			var p2 = global::Java.Lang.Object.GetObject<RemoteAudioTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackSubscribed (p0, p1, p2);
		}

		/// <summary>
		/// The descriptor lists three reference arguments, the last a RemoteAudioTrack, and a void
		/// return.
		/// </summary>
		[Register ("onAudioTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V", "GetOnAudioTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler")]
		public virtual unsafe void OnAudioTrackSubscribed (RemoteParticipant p0, RemoteAudioTrackPublication p1, RemoteAudioTrack p2)
		{
			const string __id = "onAudioTrackSubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V";
			// There are three slots, filled in descriptor order. Java reads them by position, so
			// their index order must follow the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// All three wrappers are kept alive, not only the first, because each handle was
			// copied into __args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onAudioTrackSubscriptionFailed

		static Delegate cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_;

		/// <summary>
		/// This connector serves onAudioTrackSubscriptionFailed. Its three object arguments end
		/// with an exception object.
		/// </summary>
		static Delegate GetOnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ == null)
				cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_);
			return cb_onAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_;
		}

		static void n_OnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The failure detail arrives as a TwilioException wrapper passed as an ordinary
			// argument, not thrown. Overrides receive it as p2.
			var p2 = global::Java.Lang.Object.GetObject<TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackSubscriptionFailed (p0, p1, p2);
		}

		/// <summary>
		/// The descriptor ends in a TwilioException reference argument, followed by a void return.
		/// </summary>
		[Register ("onAudioTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnAudioTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnAudioTrackSubscriptionFailed (RemoteParticipant p0, RemoteAudioTrackPublication p1, TwilioException p2)
		{
			const string __id = "onAudioTrackSubscriptionFailed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			// p2 is sent in the same way as the other object arguments; nothing on this path
			// throws it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onAudioTrackUnpublished

		static Delegate cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;

		/// <summary>
		/// This connector serves onAudioTrackUnpublished, another two-argument audio callback that
		/// reuses the four-pointer delegate shape.
		/// </summary>
		static Delegate GetOnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler ()
		{
			if (cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ == null)
				cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_);
			return cb_onAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_;
		}

		/// <summary>
		/// The incoming JNI references for onAudioTrackUnpublished are borrowed, not adopted, and
		/// are converted to wrappers before the virtual call.
		/// </summary>
		static void n_OnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackUnpublished (p0, p1);
		}

		/// <summary>
		/// This descriptor has the same argument types as the published, enabled and disabled audio
		/// callbacks; only the method name tells their method IDs apart.
		/// </summary>
		[Register ("onAudioTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V", "GetOnAudioTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Handler")]
		public virtual unsafe void OnAudioTrackUnpublished (RemoteParticipant p0, RemoteAudioTrackPublication p1)
		{
			const string __id = "onAudioTrackUnpublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// From an override's base call, this resolves to the Java implementation of this
			// class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onAudioTrackUnsubscribed

		static Delegate cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;

		/// <summary>
		/// This connector serves onAudioTrackUnsubscribed, which takes the same three argument
		/// types as the subscribed case.
		/// </summary>
		static Delegate GetOnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler ()
		{
			if (cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ == null)
				cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_);
			return cb_onAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_;
		}

		/// <summary>
		/// The trampoline wraps the participant, the publication and the track; any of them is null
		/// if Java passed a null reference.
		/// </summary>
		static void n_OnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<RemoteAudioTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackUnsubscribed (p0, p1, p2);
		}

		/// <summary>
		/// The descriptor is identical to that of onAudioTrackSubscribed apart from the name, so
		/// the name is what separates the two method IDs in _members.
		/// </summary>
		[Register ("onAudioTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V", "GetOnAudioTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteAudioTrackPublication_Lcom_twilio_video_RemoteAudioTrack_Handler")]
		public virtual unsafe void OnAudioTrackUnsubscribed (RemoteParticipant p0, RemoteAudioTrackPublication p1, RemoteAudioTrack p2)
		{
			const string __id = "onAudioTrackUnsubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteAudioTrackPublication;Lcom/twilio/video/RemoteAudioTrack;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// The three KeepAlive calls end the reachability window only after
			// InvokeVirtualVoidMethod has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onDataTrackPublished

		static Delegate cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;

		/// <summary>
		/// The data track callbacks start here. They take RemoteDataTrackPublication where the
		/// audio ones take the audio publication, and they keep the same connector pattern. There
		/// are five of them, with no enabled or disabled variant.
		/// </summary>
		static Delegate GetOnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler ()
		{
			if (cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == null)
				cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_);
			return cb_onDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
		}

		/// <summary>
		/// This trampoline for onDataTrackPublished maps two borrowed handles to the participant
		/// and data publication wrappers.
		/// </summary>
		static void n_OnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as RemoteDataTrackPublication; the audio publication
			// type would not match this descriptor.
			var p1 = global::Java.Lang.Object.GetObject<RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackPublished (p0, p1);
		}

		/// <summary>
		/// This is the Java descriptor for the data-track published callback: participant, then
		/// data publication, then a void return.
		/// </summary>
		[Register ("onDataTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V", "GetOnDataTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler")]
		public virtual unsafe void OnDataTrackPublished (RemoteParticipant p0, RemoteDataTrackPublication p1)
		{
			const string __id = "onDataTrackPublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// Dispatch is virtual or non-virtual according to the runtime type, just as for the
			// audio calls.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onDataTrackSubscribed

		static Delegate cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;

		/// <summary>
		/// This connector serves onDataTrackSubscribed and needs a five-pointer delegate for its
		/// three object arguments.
		/// </summary>
		static Delegate GetOnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler ()
		{
			if (cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == null)
				cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_);
			return cb_onDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
		}

		static void n_OnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third handle becomes a RemoteDataTrack, matching the last type in the
			// descriptor.
			var p2 = global::Java.Lang.Object.GetObject<RemoteDataTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackSubscribed (p0, p1, p2);
		}

		[Register ("onDataTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V", "GetOnDataTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler")]
		public virtual unsafe void OnDataTrackSubscribed (RemoteParticipant p0, RemoteDataTrackPublication p1, RemoteDataTrack p2)
		{
			const string __id = "onDataTrackSubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V";
			// The three argument slots are filled in the order participant, publication, data
			// track.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onDataTrackSubscriptionFailed

		static Delegate cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_;

		/// <summary>
		/// This connector serves the data-track subscription failure callback, whose last argument
		/// is an exception object.
		/// </summary>
		static Delegate GetOnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ == null)
				cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_);
			return cb_onDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_;
		}

		static void n_OnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// As with the audio failure, the exception arrives as a plain wrapped argument and is
			// passed straight to the override.
			var p2 = global::Java.Lang.Object.GetObject<TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackSubscriptionFailed (p0, p1, p2);
		}

		/// <summary>
		/// The descriptor combines the data publication type with a trailing TwilioException
		/// argument.
		/// </summary>
		[Register ("onDataTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnDataTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnDataTrackSubscriptionFailed (RemoteParticipant p0, RemoteDataTrackPublication p1, TwilioException p2)
		{
			const string __id = "onDataTrackSubscriptionFailed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onDataTrackUnpublished

		static Delegate cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;

		/// <summary>
		/// This connector serves onDataTrackUnpublished and uses the two-argument, four-pointer
		/// shape.
		/// </summary>
		static Delegate GetOnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler ()
		{
			if (cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ == null)
				cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_);
			return cb_onDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_;
		}

		/// <summary>
		/// This is the Java entry for onDataTrackUnpublished on a subclass instance; all three
		/// references are borrowed for the length of the call.
		/// </summary>
		static void n_OnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackUnpublished (p0, p1);
		}

		/// <summary>
		/// This descriptor matches that of onDataTrackPublished apart from the name.
		/// </summary>
		[Register ("onDataTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V", "GetOnDataTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Handler")]
		public virtual unsafe void OnDataTrackUnpublished (RemoteParticipant p0, RemoteDataTrackPublication p1)
		{
			const string __id = "onDataTrackUnpublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onDataTrackUnsubscribed

		static Delegate cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;

		/// <summary>
		/// This is the last data-track connector, for onDataTrackUnsubscribed.
		/// </summary>
		static Delegate GetOnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler ()
		{
			if (cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ == null)
				cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_);
			return cb_onDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_;
		}

		/// <summary>
		/// The trampoline wraps the participant, the data publication and the data track before the
		/// virtual dispatch.
		/// </summary>
		static void n_OnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<RemoteDataTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackUnsubscribed (p0, p1, p2);
		}

		[Register ("onDataTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V", "GetOnDataTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteDataTrackPublication_Lcom_twilio_video_RemoteDataTrack_Handler")]
		public virtual unsafe void OnDataTrackUnsubscribed (RemoteParticipant p0, RemoteDataTrackPublication p1, RemoteDataTrack p2)
		{
			const string __id = "onDataTrackUnsubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteDataTrackPublication;Lcom/twilio/video/RemoteDataTrack;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			// The three data arguments travel by handle only; the KeepAlive calls that follow stop
			// their wrappers from being collected mid-call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onVideoTrackDisabled

		static Delegate cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

		/// <summary>
		/// The video callbacks follow. They use RemoteVideoTrackPublication and RemoteVideoTrack,
		/// and like the audio group there are seven of them, including enabled and disabled.
		/// </summary>
		static Delegate GetOnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
		{
			if (cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
				cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_);
			return cb_onVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
		}

		/// <summary>
		/// This trampoline for onVideoTrackDisabled takes two borrowed handles and passes managed
		/// wrappers to the override.
		/// </summary>
		static void n_OnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The publication is wrapped as RemoteVideoTrackPublication, the video counterpart of
			// the audio publication type.
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackDisabled (p0, p1);
		}

		/// <summary>
		/// The descriptor takes a participant and a video publication and returns void.
		/// </summary>
		[Register ("onVideoTrackDisabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackDisabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler")]
		public virtual unsafe void OnVideoTrackDisabled (RemoteParticipant p0, RemoteVideoTrackPublication p1)
		{
			const string __id = "onVideoTrackDisabled.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// If a subclass calls base.OnVideoTrackDisabled, this call goes non-virtually to the
			// Java implementation instead of back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onVideoTrackEnabled

		static Delegate cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

		/// <summary>
		/// This connector serves onVideoTrackEnabled and is cached after its first creation.
		/// </summary>
		static Delegate GetOnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
		{
			if (cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
				cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_);
			return cb_onVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
		}

		/// <summary>
		/// This is the Java entry for onVideoTrackEnabled; a zero handle becomes a null argument.
		/// </summary>
		static void n_OnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackEnabled (p0, p1);
		}

		/// <summary>
		/// This descriptor differs from the disabled one only in its name.
		/// </summary>
		[Register ("onVideoTrackEnabled", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackEnabled_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler")]
		public virtual unsafe void OnVideoTrackEnabled (RemoteParticipant p0, RemoteVideoTrackPublication p1)
		{
			const string __id = "onVideoTrackEnabled.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onVideoTrackPublished

		static Delegate cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

		/// <summary>
		/// This connector serves onVideoTrackPublished, a two-argument video callback.
		/// </summary>
		static Delegate GetOnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
		{
			if (cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
				cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_);
			return cb_onVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
		}

		/// <summary>
		/// This trampoline maps the participant and video publication handles before the virtual
		/// call.
		/// </summary>
		static void n_OnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackPublished (p0, p1);
		}

		[Register ("onVideoTrackPublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackPublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler")]
		public virtual unsafe void OnVideoTrackPublished (RemoteParticipant p0, RemoteVideoTrackPublication p1)
		{
			// If this key does not match a method on the Java class, the lookup fails at the first
			// call.
			const string __id = "onVideoTrackPublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onVideoTrackSubscribed

		static Delegate cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;

		/// <summary>
		/// This connector serves onVideoTrackSubscribed and uses the five-pointer delegate for
		/// three object arguments.
		/// </summary>
		static Delegate GetOnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler ()
		{
			if (cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == null)
				cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_);
			return cb_onVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
		}

		static void n_OnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third handle is wrapped as RemoteVideoTrack, the last type in the descriptor.
			var p2 = global::Java.Lang.Object.GetObject<RemoteVideoTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackSubscribed (p0, p1, p2);
		}

		[Register ("onVideoTrackSubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackSubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler")]
		public virtual unsafe void OnVideoTrackSubscribed (RemoteParticipant p0, RemoteVideoTrackPublication p1, RemoteVideoTrack p2)
		{
			const string __id = "onVideoTrackSubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V";
			// The three slots follow the descriptor order: participant, publication, video track.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onVideoTrackSubscriptionFailed

		static Delegate cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_;

		/// <summary>
		/// This connector serves the video subscription failure callback.
		/// </summary>
		static Delegate GetOnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ == null)
				cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_);
			return cb_onVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_;
		}

		static void n_OnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			// As in the audio and data cases, the failure arrives as a TwilioException argument.
			var p2 = global::Java.Lang.Object.GetObject<TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackSubscriptionFailed (p0, p1, p2);
		}

		/// <summary>
		/// The descriptor ends with a TwilioException reference and a void return.
		/// </summary>
		[Register ("onVideoTrackSubscriptionFailed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TwilioException;)V", "GetOnVideoTrackSubscriptionFailed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnVideoTrackSubscriptionFailed (RemoteParticipant p0, RemoteVideoTrackPublication p1, TwilioException p2)
		{
			const string __id = "onVideoTrackSubscriptionFailed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// onVideoTrackUnpublished

		static Delegate cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;

		/// <summary>
		/// This connector serves onVideoTrackUnpublished, which reuses the four-pointer delegate
		/// shape.
		/// </summary>
		static Delegate GetOnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler ()
		{
			if (cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ == null)
				cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_);
			return cb_onVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_;
		}

		/// <summary>
		/// This is the Java entry for onVideoTrackUnpublished; none of its handles are adopted or
		/// freed here.
		/// </summary>
		static void n_OnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackUnpublished (p0, p1);
		}

		/// <summary>
		/// This descriptor is the same as that of onVideoTrackPublished apart from the method name.
		/// </summary>
		[Register ("onVideoTrackUnpublished", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V", "GetOnVideoTrackUnpublished_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Handler")]
		public virtual unsafe void OnVideoTrackUnpublished (RemoteParticipant p0, RemoteVideoTrackPublication p1)
		{
			const string __id = "onVideoTrackUnpublished.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// onVideoTrackUnsubscribed

		static Delegate cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;

		/// <summary>
		/// This is the final connector, for onVideoTrackUnsubscribed, which takes three object
		/// arguments.
		/// </summary>
		static Delegate GetOnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler ()
		{
			if (cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ == null)
				cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_);
			return cb_onVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_;
		}

		/// <summary>
		/// The trampoline wraps the participant, the video publication and the video track, then
		/// dispatches virtually.
		/// </summary>
		static void n_OnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<DefaultRemoteParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<RemoteParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<RemoteVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<RemoteVideoTrack> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackUnsubscribed (p0, p1, p2);
		}

		/// <summary>
		/// This descriptor matches that of onVideoTrackSubscribed apart from the name.
		/// </summary>
		[Register ("onVideoTrackUnsubscribed", "(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V", "GetOnVideoTrackUnsubscribed_Lcom_twilio_video_RemoteParticipant_Lcom_twilio_video_RemoteVideoTrackPublication_Lcom_twilio_video_RemoteVideoTrack_Handler")]
		public virtual unsafe void OnVideoTrackUnsubscribed (RemoteParticipant p0, RemoteVideoTrackPublication p1, RemoteVideoTrack p2)
		{
			const string __id = "onVideoTrackUnsubscribed.(Lcom/twilio/video/RemoteParticipant;Lcom/twilio/video/RemoteVideoTrackPublication;Lcom/twilio/video/RemoteVideoTrack;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// These KeepAlive calls come after the Java call, so the three wrappers stay reachable
			// until it returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}
}
