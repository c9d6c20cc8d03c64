/*
 * Wraps the Java class com/twilio/video/LocalAudioTrack so managed code can create a local audio
 * track and then enable or release it. The static _members table carries every call. The four
 * Create overloads marshal their arguments into a stack-allocated JNI argument array, invoke the
 * Java static factory by its exact signature string, and wrap the returned reference as a managed
 * peer. Enable and Release also work in reverse: the n_ methods let Java calls reach managed
 * overrides, through delegates that the handler methods named in each Register attribute create
 * once and cache.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrack']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalAudioTrack", DoNotGenerateAcw=true)]
	public class LocalAudioTrack : global::TwilioVideo.AudioTrack {
		/// <summary>
		/// Java class handle for this type, read from the shared member table; new hides the
		/// AudioTrack version so this wrapper reports its own Java class.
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
		/// ThresholdClass and ThresholdType point at the same Java class and managed type as
		/// _members, so the base object treats LocalAudioTrack, not AudioTrack, as the declaring
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every method below is looked up through
		/// it by its id string, so each id must match the Java method's name and descriptor
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalAudioTrack", typeof (LocalAudioTrack));
		
		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it, as with the TransferLocalRef used when a Create result is wrapped.
		/// </summary>
		protected LocalAudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrack']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("create", "(Landroid/content/Context;Z)Lcom/twilio/video/LocalAudioTrack;", "")]
		public static unsafe global::TwilioVideo.LocalAudioTrack Create (global::Android.Content.Context context, bool enabled)
		{
			// The id joins the Java method name with its descriptor: a Context, a boolean (Z),
			// returning LocalAudioTrack.
			const string __id = "create.(Landroid/content/Context;Z)Lcom/twilio/video/LocalAudioTrack;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent to Java as a null reference (IntPtr.Zero) instead of
				// failing here; the Java method decides what that means.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so nothing
				// here deletes it; a null result from Java becomes a null wrapper.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went into the argument array, so this keeps the managed
				// context from being collected before the JNI call finishes.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrack']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='com.twilio.video.AudioOptions']]"
		[Register ("create", "(Landroid/content/Context;ZLcom/twilio/video/AudioOptions;)Lcom/twilio/video/LocalAudioTrack;", "")]
		public static unsafe global::TwilioVideo.LocalAudioTrack Create (global::Android.Content.Context context, bool enabled, global::TwilioVideo.AudioOptions audioOptions)
		{
			const string __id = "create.(Landroid/content/Context;ZLcom/twilio/video/AudioOptions;)Lcom/twilio/video/LocalAudioTrack;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				// A null audioOptions is likewise sent as a Java null.
				__args [2] = new JniArgumentValue (audioOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioOptions).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (audioOptions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrack']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='com.twilio.video.AudioOptions'] and parameter[4][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;ZLcom/twilio/video/AudioOptions;Ljava/lang/String;)Lcom/twilio/video/LocalAudioTrack;", "")]
		public static unsafe global::TwilioVideo.LocalAudioTrack Create (global::Android.Content.Context context, bool enabled, global::TwilioVideo.AudioOptions audioOptions, string name)
		{
			const string __id = "create.(Landroid/content/Context;ZLcom/twilio/video/AudioOptions;Ljava/lang/String;)Lcom/twilio/video/LocalAudioTrack;";
		
			// The Java copy of name is made before the try so that the finally block can delete
			// its local reference however the call ends.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				__args [2] = new JniArgumentValue (audioOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioOptions).Handle);
				__args [3] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (audioOptions);
				// Only this string needs deleting; context and audioOptions just need KeepAlive
				// because their handles belong to their own wrappers.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalAudioTrack']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;ZLjava/lang/String;)Lcom/twilio/video/LocalAudioTrack;", "")]
		public static unsafe global::TwilioVideo.LocalAudioTrack Create (global::Android.Content.Context context, bool enabled, string name)
		{
			const string __id = "create.(Landroid/content/Context;ZLjava/lang/String;)Lcom/twilio/video/LocalAudioTrack;";
		
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enabled);
				__args [2] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback delegate cached on the first call to GetEnable_ZHandler, the handler that the
		/// Register attribute on Enable names.
		/// </summary>
		static Delegate cb_enable_Z;
#pragma warning disable 0169
		static Delegate GetEnable_ZHandler ()
		{
			if (cb_enable_Z == null)
				cb_enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Enable_Z);
			return cb_enable_Z;
		}

		/// <summary>
		/// Runs when Java calls enable on an object that has a managed peer. It finds the existing
		/// peer for Java's this handle without taking ownership, then calls the virtual Enable so a
		/// managed override runs.
		/// </summary>
		static void n_Enable_Z (IntPtr jnienv, IntPtr __this, bool enable)
		{
			global::TwilioVideo.LocalAudioTrack __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Enable (enable);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// When the runtime type is a managed subclass, the virtual-invoke helper calls the Java
		/// method non-virtually, so Java's own enable runs instead of looping back through
		/// n_Enable_Z.
		/// </summary>
		[Register ("enable", "(Z)V", "GetEnable_ZHandler")]
		public virtual unsafe void Enable (bool enable)
		{
			const string __id = "enable.(Z)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Same route as n_Enable_Z, here for release with no arguments.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalAudioTrack __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalAudioTrack>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Release ();
		}
#pragma warning restore 0169

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
		
			// Release takes no parameters, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning restore 0649
	}
}
