/*
 * Wraps the Java class com/twilio/video/LocalDataTrack so managed code can create a data track,
 * send string or binary messages on it, and release it. Every call goes through the shared
 * _members table. The two Create overloads call the Java static factory and wrap the returned
 * reference. The two Send overloads share the Java name send and are told apart only by their JNI
 * descriptors. Each instance method has an n_ callback and a cached delegate, so Java calls on an
 * object with a managed subclass reach the managed override.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']"
	[global::Android.Runtime.Register ("com/twilio/video/LocalDataTrack", DoNotGenerateAcw=true)]
	public class LocalDataTrack : global::TwilioVideo.DataTrack {
		/// <summary>
		/// Java class handle for this type; new hides the DataTrack version.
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
		/// Both overrides match _members, so the base object treats LocalDataTrack as the declaring
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; all method ids below are resolved through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/LocalDataTrack", typeof (LocalDataTrack));
		
		/// <summary>
		/// Wraps an existing Java reference, taking ownership according to transfer.
		/// </summary>
		protected LocalDataTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lcom/twilio/video/LocalDataTrack;", "")]
		public static unsafe global::TwilioVideo.LocalDataTrack Create (global::Android.Content.Context context)
		{
			const string __id = "create.(Landroid/content/Context;)Lcom/twilio/video/LocalDataTrack;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes over the returned local reference; a null result gives a null
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the handle was stored, so this keeps the context alive until the JNI call
				// completes.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.twilio.video.DataTrackOptions']]"
		[Register ("create", "(Landroid/content/Context;Lcom/twilio/video/DataTrackOptions;)Lcom/twilio/video/LocalDataTrack;", "")]
		public static unsafe global::TwilioVideo.LocalDataTrack Create (global::Android.Content.Context context, global::TwilioVideo.DataTrackOptions dataTrackOptions)
		{
			const string __id = "create.(Landroid/content/Context;Lcom/twilio/video/DataTrackOptions;)Lcom/twilio/video/LocalDataTrack;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null dataTrackOptions is sent as a Java null.
				__args [1] = new JniArgumentValue (dataTrackOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataTrackOptions).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dataTrackOptions);
			}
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
		/// Finds the managed peer for Java's this handle without taking ownership, then calls the
		/// virtual Release so an override runs.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr __this)
		{
			global::TwilioVideo.LocalDataTrack __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Release ();
		}
#pragma warning restore 0169

		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
		
			// For a managed subclass, the helper calls Java's release non-virtually instead of
			// dispatching back through n_Release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The string and ByteBuffer overloads of Send each keep their own cached delegate, named
		/// in their Register attributes.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_);
			return cb_send_Ljava_lang_String_;
		}

		static void n_Send_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_message)
		{
			global::TwilioVideo.LocalDataTrack __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string with DoNotTransfer, leaving the
			// caller's reference for Java to free.
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Send (message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler")]
		public virtual unsafe void Send (string message)
		{
			// The id names the String overload of send; the ByteBuffer overload differs only in
			// its descriptor.
			const string __id = "send.(Ljava/lang/String;)V";
		
			// The Java string is created before the try so that the finally block can always
			// delete its local reference.
			var native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_send_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_send_Ljava_nio_ByteBuffer_ == null)
				cb_send_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_nio_ByteBuffer_);
			return cb_send_Ljava_nio_ByteBuffer_;
		}

		static void n_Send_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr __this, IntPtr native_messageBuffer)
		{
			global::TwilioVideo.LocalDataTrack __this_mono_object = global::Java.Lang.Object.GetObject<global::TwilioVideo.LocalDataTrack>(jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer argument is wrapped without taking ownership, since Java's caller
			// still holds the reference.
			global::Java.Nio.ByteBuffer messageBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_messageBuffer, JniHandleOwnership.DoNotTransfer);
			__this_mono_object.Send (messageBuffer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='LocalDataTrack']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("send", "(Ljava/nio/ByteBuffer;)V", "GetSend_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe void Send (global::Java.Nio.ByteBuffer messageBuffer)
		{
			const string __id = "send.(Ljava/nio/ByteBuffer;)V";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The buffer's own Java handle is passed, so Java works on that same buffer object; a
			// null buffer becomes a Java null.
			__args [0] = new JniArgumentValue (messageBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) messageBuffer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed buffer wrapper alive until the JNI call has returned.
			GC.KeepAlive (messageBuffer);
		}

	}
}
