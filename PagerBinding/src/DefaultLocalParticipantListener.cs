/*
 * Wraps a Java listener class that implements TwilioVideo.LocalParticipant.IListener, with one
 * overridable callback for each published or failed audio, data and video track. Calls can travel
 * both ways. When a managed subclass is used from Java, Java reaches a cached native delegate, and
 * the matching n_ method turns the raw handles into managed objects and calls the virtual C#
 * method. That method, unless overridden, calls back into the Java implementation. The Register
 * attribute on each method names its connector method, and all members share the _members table
 * for class and method lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	/// <summary>
	/// Class Representation of DefaultLocalParticipantListener
	/// </summary>
	
	/// <java-name>
	/// com/pager/sdk/DefaultLocalParticipantListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/pager/sdk/DefaultLocalParticipantListener", DoNotGenerateAcw=true)]
	public class DefaultLocalParticipantListener : global::Java.Lang.Object, global::TwilioVideo.LocalParticipant.IListener {
		
		/// <summary>
		/// JNI handle of the Java class from the shared member table; it hides the inherited
		/// class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when wrapping an existing Java object: the handle and its ownership mode go
		/// straight to the base class. It is protected so that subclasses can offer the same path.
		/// </summary>
		protected DefaultLocalParticipantListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Shared by every member of this type; each constructor and method lookup resolves against
		/// this Java class path, so it must match the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/DefaultLocalParticipantListener", typeof (DefaultLocalParticipantListener));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark this type as the binding boundary. When an
		/// instance's runtime type differs, InvokeVirtualVoidMethod calls the Java method
		/// non-virtually, so a managed override that calls base reaches the Java code instead of
		/// looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/constructor[@name='DefaultLocalParticipantListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultLocalParticipantListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached to this peer, so the
			// constructor never makes a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed instead of this class so that a managed subclass is created as
			// its own Java type. SetHandle must sit between StartCreateInstance and
			// FinishCreateInstance so the peer is bound before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java onAudioTrackPublicationFailed callback; it stays null until
		/// the connector below is first asked for it and is reused afterwards.
		/// </summary>
		static Delegate cb_onAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named by string in the Register attribute further down and is found by
		/// that exact name, so renaming it breaks callback registration. The cast fixes the native
		/// shape: JNIEnv, the Java this, then one pointer per Java parameter. Three parameters
		/// therefore give five IntPtr arguments.
		/// </summary>
		static Delegate GetOnAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_ == null)
				cb_onAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_);
			return cb_onAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// Entry point from Java. The handles are borrowed from the caller, hence DoNotTransfer:
		/// the wrappers take no ownership and release nothing. After mapping each handle to its
		/// managed wrapper, it calls the virtual method, so a subclass override receives the event.
		/// </summary>
		static void n_OnAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalAudioTrack p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TwilioException p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackPublicationFailed (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onAudioTrackPublicationFailed' and count(parameter)=3 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalAudioTrack'] and parameter[3][@type='com.twilio.video.TwilioException']]"
		[global::Android.Runtime.Register ("onAudioTrackPublicationFailed", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalAudioTrack;Lcom/twilio/video/TwilioException;)V", "GetOnAudioTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrack_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnAudioTrackPublicationFailed (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalAudioTrack p1, global::TwilioVideo.TwilioException p2)
		{
			// Default behaviour forwards all three arguments to the Java method under this
			// name-and-signature key.
			const string __id = "onAudioTrackPublicationFailed.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalAudioTrack;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The exception argument's handle is read through Java.Lang.Throwable; null again
			// becomes a zero handle.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
			// Because of the threshold properties, a managed subclass that calls base here reaches
			// the Java implementation rather than its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument wrappers reachable until the Java call has returned, so their
			// handles cannot be released by collection while Java is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Delegate cache for onAudioTrackPublished, filled by the connector on first request.
		/// </summary>
		static Delegate cb_onAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_;
#pragma warning disable 0169
		/// <summary>
		/// Two Java parameters plus JNIEnv and the Java this give four IntPtr arguments in the
		/// delegate type.
		/// </summary>
		static Delegate GetOnAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_Handler ()
		{
			if (cb_onAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_ == null)
				cb_onAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_);
			return cb_onAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_;
		}

		/// <summary>
		/// Resolves the listener and its two arguments from borrowed handles, then dispatches to
		/// the virtual OnAudioTrackPublished.
		/// </summary>
		static void n_OnAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalAudioTrackPublication p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackPublished (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onAudioTrackPublished' and count(parameter)=2 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalAudioTrackPublication']]"
		[global::Android.Runtime.Register ("onAudioTrackPublished", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalAudioTrackPublication;)V", "GetOnAudioTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalAudioTrackPublication_Handler")]
		public virtual unsafe void OnAudioTrackPublished (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalAudioTrackPublication p1)
		{
			// The key and JNI signature must match the Java declaration exactly, including the
			// order of participant first and publication second.
			const string __id = "onAudioTrackPublished.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalAudioTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Java null is sent when either argument is null; both wrappers stay alive until after
			// this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cache for onDataTrackPublicationFailed; it is created once and then reused.
		/// </summary>
		static Delegate cb_onDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		/// <summary>
		/// This has the same five-argument native shape as the audio failure connector, and its
		/// name must match the string in the Register attribute below.
		/// </summary>
		static Delegate GetOnDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_ == null)
				cb_onDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_);
			return cb_onDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// Here the second borrowed handle becomes a LocalDataTrack wrapper and the third a
		/// TwilioException wrapper; none of them take ownership.
		/// </summary>
		static void n_OnDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalDataTrack p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TwilioException p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackPublicationFailed (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onDataTrackPublicationFailed' and count(parameter)=3 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalDataTrack'] and parameter[3][@type='com.twilio.video.TwilioException']]"
		[global::Android.Runtime.Register ("onDataTrackPublicationFailed", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalDataTrack;Lcom/twilio/video/TwilioException;)V", "GetOnDataTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrack_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnDataTrackPublicationFailed (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalDataTrack p1, global::TwilioVideo.TwilioException p2)
		{
			// The key differs from the audio failure case only in the track type inside the
			// signature, so changing either type breaks the lookup.
			const string __id = "onDataTrackPublicationFailed.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalDataTrack;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The exception handle is taken through Java.Lang.Throwable; a null exception is
			// passed as a Java null.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// All three wrappers stay reachable until the Java call has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Delegate cache for onDataTrackPublished, built lazily by its connector.
		/// </summary>
		static Delegate cb_onDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_;
#pragma warning disable 0169
		/// <summary>
		/// The Action type has four IntPtr slots: JNIEnv, the Java this, the participant and the
		/// data track publication.
		/// </summary>
		static Delegate GetOnDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_Handler ()
		{
			if (cb_onDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_ == null)
				cb_onDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_);
			return cb_onDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_;
		}

		/// <summary>
		/// Converts the borrowed handles without taking ownership, then calls the virtual
		/// OnDataTrackPublished so overrides run.
		/// </summary>
		static void n_OnDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalDataTrackPublication p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDataTrackPublished (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onDataTrackPublished' and count(parameter)=2 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalDataTrackPublication']]"
		[global::Android.Runtime.Register ("onDataTrackPublished", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalDataTrackPublication;)V", "GetOnDataTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalDataTrackPublication_Handler")]
		public virtual unsafe void OnDataTrackPublished (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalDataTrackPublication p1)
		{
			// The signature names LocalDataTrackPublication as the second parameter; it must agree
			// with the Register attribute above.
			const string __id = "onDataTrackPublished.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalDataTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Virtual dispatch for this type, non-virtual for managed subclasses calling base; the
			// arguments are kept alive afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cache for onVideoTrackPublicationFailed; it is null until first requested.
		/// </summary>
		static Delegate cb_onVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_;
#pragma warning disable 0169
		/// <summary>
		/// The connector is looked up by this exact name and yields a five-IntPtr delegate,
		/// matching the three Java parameters.
		/// </summary>
		static Delegate GetOnVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_Handler ()
		{
			if (cb_onVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_ == null)
				cb_onVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_);
			return cb_onVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_;
		}

		/// <summary>
		/// The second handle becomes a LocalVideoTrack wrapper and the third a TwilioException
		/// wrapper, all borrowed, before the virtual call.
		/// </summary>
		static void n_OnVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalVideoTrack p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrack> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TwilioException p2 = global::Java.Lang.Object.GetObject<global::TwilioVideo.TwilioException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackPublicationFailed (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onVideoTrackPublicationFailed' and count(parameter)=3 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalVideoTrack'] and parameter[3][@type='com.twilio.video.TwilioException']]"
		[global::Android.Runtime.Register ("onVideoTrackPublicationFailed", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalVideoTrack;Lcom/twilio/video/TwilioException;)V", "GetOnVideoTrackPublicationFailed_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrack_Lcom_twilio_video_TwilioException_Handler")]
		public virtual unsafe void OnVideoTrackPublicationFailed (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalVideoTrack p1, global::TwilioVideo.TwilioException p2)
		{
			// The name and JNI signature key must match the Java method exactly or the lookup
			// fails at run time.
			const string __id = "onVideoTrackPublicationFailed.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalVideoTrack;Lcom/twilio/video/TwilioException;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The exception goes through Java.Lang.Throwable for its handle, and null becomes a
			// zero handle.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
			// After the call, the three wrappers are kept alive so their handles stay valid for
			// its whole duration.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Delegate cache for onVideoTrackPublished, shared by all instances of this type.
		/// </summary>
		static Delegate cb_onVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_;
#pragma warning disable 0169
		/// <summary>
		/// A four-IntPtr delegate type, for two Java parameters plus JNIEnv and the Java this; the
		/// connector name must stay as written in the Register attribute.
		/// </summary>
		static Delegate GetOnVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_Handler ()
		{
			if (cb_onVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_ == null)
				cb_onVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_);
			return cb_onVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_;
		}

		/// <summary>
		/// Maps the borrowed listener, participant and video track publication handles to managed
		/// wrappers, then calls the virtual OnVideoTrackPublished.
		/// </summary>
		static void n_OnVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pager.Sdk.DefaultLocalParticipantListener __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.DefaultLocalParticipantListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalParticipant p0 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalParticipant> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.LocalVideoTrackPublication p1 = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalVideoTrackPublication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackPublished (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='DefaultLocalParticipantListener']/method[@name='onVideoTrackPublished' and count(parameter)=2 and parameter[1][@type='com.twilio.video.LocalParticipant'] and parameter[2][@type='com.twilio.video.LocalVideoTrackPublication']]"
		[global::Android.Runtime.Register ("onVideoTrackPublished", "(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalVideoTrackPublication;)V", "GetOnVideoTrackPublished_Lcom_twilio_video_LocalParticipant_Lcom_twilio_video_LocalVideoTrackPublication_Handler")]
		public virtual unsafe void OnVideoTrackPublished (global::TwilioVideo.LocalParticipant p0, global::TwilioVideo.LocalVideoTrackPublication p1)
		{
			// The signature lists LocalParticipant then LocalVideoTrackPublication; any change
			// must be mirrored in the Register attribute and the Java side.
			const string __id = "onVideoTrackPublished.(Lcom/twilio/video/LocalParticipant;Lcom/twilio/video/LocalVideoTrackPublication;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Forwards to the Java method, non-virtually when called from a managed subclass
			// through base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers are held until here so their handles are not released while Java is
			// still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
