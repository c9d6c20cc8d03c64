/*
 * Wraps the Java class com/twilio/video/LocalAudioTrackPublication as a managed peer that also
 * implements IAudioTrackPublication. Each property getter calls its Java getter through the shared
 * _members table and converts the result. Object references are wrapped with GetObject, strings
 * are copied with GetString, and the boolean comes back as is. Priority is the only property with
 * a setter, which passes a TrackPriority handle to Java. Each accessor also has an n_ callback and
 * a lazily cached delegate, so Java calls on an object with a managed subclass reach the managed
 * override.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalAudioTrackPublication", DoNotGenerateAcw=true)]
	public class LocalAudioTrackPublication : global::Java.Lang.Object, global::TwilioVideo.IAudioTrackPublication {
		/// <summary>
		/// Binds the JNI class name to this managed type; all the id strings below are resolved
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalAudioTrackPublication", typeof (LocalAudioTrackPublication));

		/// <summary>
		/// Java class handle for this type; new hides the Java.Lang.Object version.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both overrides match _members, so the base object treats this class as the declaring
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is protected: managed code gets instances by wrapping references
		/// that Java returns.
		/// </summary>
		protected LocalAudioTrackPublication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cached by GetGetAudioTrackHandler on its first call; the Register attribute on
		/// the AudioTrack getter names that handler.
		/// </summary>
		static Delegate cb_getAudioTrack;
#pragma warning disable 0169
		static Delegate GetGetAudioTrackHandler ()
		{
			if (cb_getAudioTrack == null)
				cb_getAudioTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioTrack);
			return cb_getAudioTrack;
		}

		/// <summary>
		/// Converts the property's value into a new local reference and returns it to Java; a null
		/// track becomes a null handle.
		/// </summary>
		static IntPtr n_GetAudioTrack (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this_mono_object.AudioTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is typed as the base AudioTrack because the Java getter returns that type;
		/// GetObject either reuses a peer already registered for the reference or builds a new
		/// wrapper.
		/// </summary>
		public virtual unsafe global::TwilioVideo.AudioTrack AudioTrack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='getAudioTrack' and count(parameter)=0]"
			[Register ("getAudioTrack", "()Lcom/twilio/video/AudioTrack;", "GetGetAudioTrackHandler")]
			get {
				const string __id = "getAudioTrack.()Lcom/twilio/video/AudioTrack;";
			
				// The getter takes no arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.AudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isTrackEnabled;
#pragma warning disable 0169
		static Delegate GetIsTrackEnabledHandler ()
		{
			if (cb_isTrackEnabled == null)
				cb_isTrackEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrackEnabled);
			return cb_isTrackEnabled;
		}

		/// <summary>
		/// The boolean goes straight back to Java, with no handle to create or free.
		/// </summary>
		static bool n_IsTrackEnabled (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return __this_mono_object.IsTrackEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTrackEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='isTrackEnabled' and count(parameter)=0]"
			[Register ("isTrackEnabled", "()Z", "GetIsTrackEnabledHandler")]
			get {
				const string __id = "isTrackEnabled.()Z";
			
				// The Java boolean is returned directly, with no wrapping step.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getLocalAudioTrack;
#pragma warning disable 0169
		static Delegate GetGetLocalAudioTrackHandler ()
		{
			if (cb_getLocalAudioTrack == null)
				cb_getLocalAudioTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAudioTrack);
			return cb_getLocalAudioTrack;
		}

		/// <summary>
		/// Same as n_GetAudioTrack, but for the LocalAudioTrack-typed getter.
		/// </summary>
		static IntPtr n_GetLocalAudioTrack (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this_mono_object.LocalAudioTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getLocalAudioTrack rather than getAudioTrack and wraps the result as
		/// LocalAudioTrack, which exposes Enable and Release.
		/// </summary>
		public virtual unsafe global::TwilioVideo.LocalAudioTrack LocalAudioTrack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='getLocalAudioTrack' and count(parameter)=0]"
			[Register ("getLocalAudioTrack", "()Lcom/twilio/video/LocalAudioTrack;", "GetGetLocalAudioTrackHandler")]
			get {
				const string __id = "getLocalAudioTrack.()Lcom/twilio/video/LocalAudioTrack;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter and setter each keep their own cached delegate, matching the two Register
		/// attributes on Priority.
		/// </summary>
		static Delegate cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriority);
			return cb_getPriority;
		}

		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this_mono_object.Priority);
		}
#pragma warning restore 0169

		static Delegate cb_setPriority_Lcom_twilio_video_TrackPriority_;
#pragma warning disable 0169
		static Delegate GetSetPriority_Lcom_twilio_video_TrackPriority_Handler ()
		{
			if (cb_setPriority_Lcom_twilio_video_TrackPriority_ == null)
				cb_setPriority_Lcom_twilio_video_TrackPriority_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPriority_Lcom_twilio_video_TrackPriority_);
			return cb_setPriority_Lcom_twilio_video_TrackPriority_;
		}

		/// <summary>
		/// Java's TrackPriority argument is wrapped without taking ownership, since the reference
		/// still belongs to the Java caller. The property is then assigned so that an overriding
		/// setter runs.
		/// </summary>
		static void n_SetPriority_Lcom_twilio_video_TrackPriority_ (IntPtr jnienv, IntPtr __this, IntPtr native_priority)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			global::TwilioVideo.TrackPriority priority = global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority>(native_priority, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Priority = priority;
		}
#pragma warning restore 0169

		public virtual unsafe global::TwilioVideo.TrackPriority Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()Lcom/twilio/video/TrackPriority;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lcom/twilio/video/TrackPriority;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned reference to the wrapper; a null priority
				// from Java becomes null.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.TrackPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='com.twilio.video.TrackPriority']]"
			[Register ("setPriority", "(Lcom/twilio/video/TrackPriority;)V", "GetSetPriority_Lcom_twilio_video_TrackPriority_Handler")]
			set {
				const string __id = "setPriority.(Lcom/twilio/video/TrackPriority;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed value alive until the JNI call has returned, because only its
				// handle was put in the argument array.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getTrackName;
#pragma warning disable 0169
		static Delegate GetGetTrackNameHandler ()
		{
			if (cb_getTrackName == null)
				cb_getTrackName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackName);
			return cb_getTrackName;
		}

		/// <summary>
		/// Copies the managed string into a new Java string and returns its local reference to the
		/// caller.
		/// </summary>
		static IntPtr n_GetTrackName (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this_mono_object.TrackName);
		}
#pragma warning restore 0169

		public virtual unsafe string TrackName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='getTrackName' and count(parameter)=0]"
			[Register ("getTrackName", "()Ljava/lang/String;", "GetGetTrackNameHandler")]
			get {
				const string __id = "getTrackName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackSid;
#pragma warning disable 0169
		static Delegate GetGetTrackSidHandler ()
		{
			if (cb_getTrackSid == null)
				cb_getTrackSid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackSid);
			return cb_getTrackSid;
		}

		/// <summary>
		/// Same as n_GetTrackName, but for the sid.
		/// </summary>
		static IntPtr n_GetTrackSid (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrackPublication __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrackPublication>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this_mono_object.TrackSid);
		}
#pragma warning restore 0169

		public virtual unsafe string TrackSid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrackPublication']/method[@name='getTrackSid' and count(parameter)=0]"
			[Register ("getTrackSid", "()Ljava/lang/String;", "GetGetTrackSidHandler")]
			get {
				const string __id = "getTrackSid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as TrackName: the managed copy is returned and the local
				// reference is freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
