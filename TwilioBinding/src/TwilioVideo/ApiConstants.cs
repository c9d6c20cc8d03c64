/*
 * Exposes the Java ConnectOptions class and its nested Builder to managed code through JNI, so
 * callers can assemble connection settings in C# and get a Java-backed ConnectOptions back from
 * Build. Each type keeps one static JniPeerMembers instance that ties it to its Java class and
 * resolves methods by a "name.signature" key. Every builder setter turns its managed argument into
 * a JNI value, makes a virtual call on the Java builder, and wraps the returned Java builder as a
 * managed peer, so setters can be chained. In the other direction, each setter has a lazily
 * created delegate and a static n_ callback that Java invokes when a managed subclass overrides
 * that setter; the callback finds the managed peer, converts the Java arguments back and calls the
 * override.
 */
using System;
using System.Text;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace TwilioVideo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions']"
	[global::Android.Runtime.Register ("com/twilio/video/ConnectOptions", DoNotGenerateAcw=true)]
	public class ConnectOptions : global::Java.Lang.Object {

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. The class handle, the
		/// threshold members and any method lookups on ConnectOptions all read from this one static
		/// instance, which every ConnectOptions peer shares.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/ConnectOptions", typeof (ConnectOptions));

		/// <summary>
		/// Raw JNI class handle taken from the shared peer members, for code that needs the jclass
		/// itself rather than a managed wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for. The runtime compares an instance's actual
		/// type against them to decide whether a call may dispatch virtually or must target this
		/// class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example the
		/// ConnectOptions returned by Builder.Build. The transfer value says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ConnectOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']"
		[Register ("com/twilio/video/ConnectOptions$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The builder has its own peer members, separate from the outer class's, because "$"
			/// marks it as a distinct nested JVM class with its own methods to look up.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/twilio/video/ConnectOptions$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java builder, which is how each chained setter's return value
			/// becomes a managed Builder without a new Java object being created.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/constructor[@name='ConnectOptions.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string accessToken)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor started with a zero handle. If a handle is already set
				// here, the Java object came first (Java constructing a managed subclass) and this
				// peer is only being attached to it, so creating a second Java builder is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Makes a Java string local reference from the managed token. The reference
				// belongs to this method and has to be freed in the finally block even when
				// construction throws.
				IntPtr native_accessToken = JNIEnv.NewString (accessToken);
				try {
					// One stack slot for the single constructor argument; "(Ljava/lang/String;)V"
					// is the JNI descriptor for a constructor that takes one String and returns
					// void.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_accessToken);
					// Passing this.GetType() lets a managed subclass of Builder be created as its
					// own Java type instead of the plain builder class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					// The handle is attached before FinishCreateInstance because, for a managed
					// subclass, that step runs the Java constructor on the already allocated
					// object, and any callback during construction must find this peer.
					// TransferLocalRef lets the wrapper take over and release the local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Only the temporary string reference is deleted; whatever the Java
					// constructor kept from the token is its own reference.
					JNIEnv.DeleteLocalRef (native_accessToken);
				}
			}

			/// <summary>
			/// Cache for the marshaling delegate. It stays null until the runtime first asks for
			/// the handler, and from then on the same delegate is returned.
			/// </summary>
			static Delegate cb_audioTracks_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on AudioTracks. The runtime calls
			/// it when registering native methods for a Java type whose audioTracks is overridden
			/// from managed code.
			/// </summary>
			static Delegate GetAudioTracks_Ljava_util_List_Handler ()
			{
				// CreateDelegate wraps the callback so that an exception thrown in a managed
				// override is handled at the JNI boundary rather than unwinding through Java
				// frames.
				if (cb_audioTracks_Ljava_util_List_ == null)
					cb_audioTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AudioTracks_Ljava_util_List_);
				return cb_audioTracks_Ljava_util_List_;
			}

			/// <summary>
			/// Entry point from Java: the JNI environment, the Java builder receiving the call and
			/// the list argument; the jobject it returns goes back to the Java caller.
			/// </summary>
			static IntPtr n_AudioTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioTracks)
			{
				// DoNotTransfer because both incoming references still belong to the Java caller;
				// this only looks up or creates the managed peer.
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the Java list as a managed IList of track peers without taking
				// ownership of the list reference.
				global::System.Collections.Generic.IList<global::TwilioVideo.LocalAudioTrack> audioTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalAudioTrack>.FromJniHandle (native_audioTracks, JniHandleOwnership.DoNotTransfer);
				// Java expects a local reference it can manage, so the managed result is handed
				// back as a new local handle rather than as a reference this side still holds.
				return JNIEnv.ToLocalJniHandle (__this.AudioTracks (audioTracks));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='audioTracks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.twilio.video.LocalAudioTrack&gt;']]"
			[Register ("audioTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetAudioTracks_Ljava_util_List_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder AudioTracks (global::System.Collections.Generic.IList<global::TwilioVideo.LocalAudioTrack> audioTracks)
			{
				// Converts the managed list into a Java list local reference, which this method
				// owns and deletes in the finally block.
				IntPtr native_audioTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalAudioTrack>.ToLocalJniHandle (audioTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_audioTracks);
					// The key is the Java method name, a dot and its JNI signature. For the plain
					// Builder the call dispatches virtually; for a managed subclass the Java
					// implementation is called directly so it does not loop back into the managed
					// override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("audioTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					// TransferLocalRef lets the wrapper consume the returned local reference. The
					// result is a managed Builder for chaining; whether it is this same object
					// depends on the Java method.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed list and the track peers it holds reachable until the Java
					// call has returned, so the garbage collector cannot release references the
					// call still uses.
					GC.KeepAlive (audioTracks);
					// JNI local references are freed automatically only when control returns to
					// Java, and a managed thread may call many setters in a row, so each one is
					// released here.
					JNIEnv.DeleteLocalRef (native_audioTracks);
				}
			}

			/// <summary>
			/// Delegate cache for the bandwidthProfile callback, filled on first use by the handler
			/// below.
			/// </summary>
			static Delegate cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_;
#pragma warning disable 0169
			static Delegate GetBandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_Handler ()
			{
				if (cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ == null)
					cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_);
				return cb_bandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_;
			}

			/// <summary>
			/// Same callback shape as the list setters, but the argument is a single Java object
			/// rather than a list.
			/// </summary>
			static IntPtr n_BandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bandwidthProfile)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Finds or creates the managed peer for the Java options object; a zero handle
				// yields null, which reaches the override as is.
				global::TwilioVideo.BandwidthProfileOptions bandwidthProfile = global::Java.Lang.Object.GetObject<global::TwilioVideo.BandwidthProfileOptions> (native_bandwidthProfile, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BandwidthProfile (bandwidthProfile));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='bandwidthProfile' and count(parameter)=1 and parameter[1][@type='com.twilio.video.BandwidthProfileOptions']]"
			[Register ("bandwidthProfile", "(Lcom/twilio/video/BandwidthProfileOptions;)Lcom/twilio/video/ConnectOptions$Builder;", "GetBandwidthProfile_Lcom_twilio_video_BandwidthProfileOptions_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder BandwidthProfile (global::TwilioVideo.BandwidthProfileOptions bandwidthProfile)
			{
				// The lookup key is kept in a constant so the string is written once for this
				// method.
				const string __id = "bandwidthProfile.(Lcom/twilio/video/BandwidthProfileOptions;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument becomes a zero handle, which Java sees as null. Otherwise
					// the wrapper's existing handle is borrowed without making a new reference,
					// which is why there is no DeleteLocalRef for it.
					__args [0] = new JniArgumentValue (bandwidthProfile == null ? IntPtr.Zero : ((global::Java.Lang.Object) bandwidthProfile).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Because the handle was only borrowed, the wrapper must stay alive until the
					// call ends; if it were collected mid-call, its finalizer could release the
					// reference Java is using.
					GC.KeepAlive (bandwidthProfile);
				}
			}

			/// <summary>
			/// Delegate cache for the build callback, created once on the first handler request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Build, used only when a managed
			/// subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Takes only the environment and the builder, since build has no parameters; hence the
			/// two-argument Func type above.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed builder without taking the caller's reference.
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The built options go back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/twilio/video/ConnectOptions;", "GetBuildHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions Build ()
			{
				// "()Lcom/twilio/video/ConnectOptions;" describes a method with no parameters that
				// returns a ConnectOptions object.
				const string __id = "build.()Lcom/twilio/video/ConnectOptions;";
				try {
					// No arguments, so a null argument pointer is passed instead of a stack slot.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as the outer ConnectOptions through its protected handle
					// constructor; a zero handle from Java gives null.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the dataTracks callback.
			/// </summary>
			static Delegate cb_dataTracks_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for dataTracks, registered when a managed subclass overrides DataTracks.
			/// </summary>
			static Delegate GetDataTracks_Ljava_util_List_Handler ()
			{
				if (cb_dataTracks_Ljava_util_List_ == null)
					cb_dataTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DataTracks_Ljava_util_List_);
				return cb_dataTracks_Ljava_util_List_;
			}

			/// <summary>
			/// Same layout as the audio track callback, with a list of data tracks.
			/// </summary>
			static IntPtr n_DataTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataTracks)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java list as a managed list of data track peers, leaving the
				// reference with Java.
				global::System.Collections.Generic.IList<global::TwilioVideo.LocalDataTrack> dataTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalDataTrack>.FromJniHandle (native_dataTracks, JniHandleOwnership.DoNotTransfer);
				// Returns the override's result as a new local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.DataTracks (dataTracks));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='dataTracks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.twilio.video.LocalDataTrack&gt;']]"
			[Register ("dataTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetDataTracks_Ljava_util_List_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder DataTracks (global::System.Collections.Generic.IList<global::TwilioVideo.LocalDataTrack> dataTracks)
			{
				// Builds a Java list local reference from the managed data tracks, freed in the
				// finally block.
				IntPtr native_dataTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalDataTrack>.ToLocalJniHandle (dataTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dataTracks);
					// Dispatch works as for audioTracks, only the method name in the key differs;
					// a key that does not match a Java method makes the lookup throw at call time.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dataTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					// Consumes the returned local reference and yields the builder to chain on.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the list and its track peers alive across the Java call.
					GC.KeepAlive (dataTracks);
					// Releases the temporary list reference so repeated calls do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_dataTracks);
				}
			}

			/// <summary>
			/// Delegate cache for the enableAutomaticSubscription callback.
			/// </summary>
			static Delegate cb_enableAutomaticSubscription_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for the boolean setter, used only by managed overrides.
			/// </summary>
			static Delegate GetEnableAutomaticSubscription_ZHandler ()
			{
				// The Func type carries a bool as the third parameter, matching the single JNI
				// boolean the Java method takes.
				if (cb_enableAutomaticSubscription_Z == null)
					cb_enableAutomaticSubscription_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableAutomaticSubscription_Z);
				return cb_enableAutomaticSubscription_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to a managed bool through the delegate's
			/// parameter type.
			/// </summary>
			static IntPtr n_EnableAutomaticSubscription_Z (IntPtr jnienv, IntPtr native__this, bool enableAutomaticSubscription)
			{
				// Peer lookup without ownership, as in the other callbacks.
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The chained builder from the override goes back as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.EnableAutomaticSubscription (enableAutomaticSubscription));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='enableAutomaticSubscription' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableAutomaticSubscription", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableAutomaticSubscription_ZHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EnableAutomaticSubscription (bool enableAutomaticSubscription)
			{
				// A bool creates no JNI reference, so the finally block has nothing to release.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, true is passed as JNI boolean true in the one argument slot.
					__args [0] = new JniArgumentValue (enableAutomaticSubscription);
					// "(Z)" in the descriptor is the JNI code for a single boolean parameter.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableAutomaticSubscription.(Z)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					// The returned builder reference is taken over by the wrapper.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the enableDominantSpeaker callback.
			/// </summary>
			static Delegate cb_enableDominantSpeaker_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for EnableDominantSpeaker when a managed subclass overrides it.
			/// </summary>
			static Delegate GetEnableDominantSpeaker_ZHandler ()
			{
				if (cb_enableDominantSpeaker_Z == null)
					cb_enableDominantSpeaker_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableDominantSpeaker_Z);
				return cb_enableDominantSpeaker_Z;
			}

			/// <summary>
			/// Receives the flag from Java as a managed bool.
			/// </summary>
			static IntPtr n_EnableDominantSpeaker_Z (IntPtr jnienv, IntPtr native__this, bool enableDominantSpeaker)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed override and returns its builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.EnableDominantSpeaker (enableDominantSpeaker));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='enableDominantSpeaker' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableDominantSpeaker", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableDominantSpeaker_ZHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EnableDominantSpeaker (bool enableDominantSpeaker)
			{
				// Same one-flag shape as EnableAutomaticSubscription; nothing to free afterward.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enableDominantSpeaker);
					// Only the method name differs from the other boolean setters; the signature
					// is the same.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableDominantSpeaker.(Z)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the ICE gathering flag callback.
			/// </summary>
			static Delegate cb_enableIceGatheringOnAnyAddressPorts_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for EnableIceGatheringOnAnyAddressPorts, used when it is overridden in
			/// managed code.
			/// </summary>
			static Delegate GetEnableIceGatheringOnAnyAddressPorts_ZHandler ()
			{
				if (cb_enableIceGatheringOnAnyAddressPorts_Z == null)
					cb_enableIceGatheringOnAnyAddressPorts_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableIceGatheringOnAnyAddressPorts_Z);
				return cb_enableIceGatheringOnAnyAddressPorts_Z;
			}

			/// <summary>
			/// Flag callback from Java, shaped like the other boolean setters.
			/// </summary>
			static IntPtr n_EnableIceGatheringOnAnyAddressPorts_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the flag to the managed override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.EnableIceGatheringOnAnyAddressPorts (enable));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='enableIceGatheringOnAnyAddressPorts' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableIceGatheringOnAnyAddressPorts", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableIceGatheringOnAnyAddressPorts_ZHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EnableIceGatheringOnAnyAddressPorts (bool enable)
			{
				// No reference is created for the boolean, so the finally block is empty.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enable);
					// Virtual call on the Java builder with the one boolean argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableIceGatheringOnAnyAddressPorts.(Z)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the enableInsights callback.
			/// </summary>
			static Delegate cb_enableInsights_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for EnableInsights, used only for managed overrides.
			/// </summary>
			static Delegate GetEnableInsights_ZHandler ()
			{
				if (cb_enableInsights_Z == null)
					cb_enableInsights_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableInsights_Z);
				return cb_enableInsights_Z;
			}

			/// <summary>
			/// Flag callback from Java for enableInsights.
			/// </summary>
			static IntPtr n_EnableInsights_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.EnableInsights (enable));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='enableInsights' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableInsights", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableInsights_ZHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EnableInsights (bool enable)
			{
				// Same pattern as the other flags: one boolean slot and nothing to release.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enable);
					// Resolves enableInsights by name and "(Z)" signature on the Java builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableInsights.(Z)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the enableNetworkQuality callback.
			/// </summary>
			static Delegate cb_enableNetworkQuality_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for EnableNetworkQuality when a managed subclass overrides it.
			/// </summary>
			static Delegate GetEnableNetworkQuality_ZHandler ()
			{
				if (cb_enableNetworkQuality_Z == null)
					cb_enableNetworkQuality_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_EnableNetworkQuality_Z);
				return cb_enableNetworkQuality_Z;
			}

			/// <summary>
			/// Flag callback from Java for enableNetworkQuality.
			/// </summary>
			static IntPtr n_EnableNetworkQuality_Z (IntPtr jnienv, IntPtr native__this, bool enableNetworkQuality)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the flag and returns the override's builder.
				return JNIEnv.ToLocalJniHandle (__this.EnableNetworkQuality (enableNetworkQuality));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='enableNetworkQuality' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableNetworkQuality", "(Z)Lcom/twilio/video/ConnectOptions$Builder;", "GetEnableNetworkQuality_ZHandler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EnableNetworkQuality (bool enableNetworkQuality)
			{
				// Boolean argument only, so the finally block frees nothing.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enableNetworkQuality);
					// The Java method receives the flag and returns a builder reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("enableNetworkQuality.(Z)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the encodingParameters callback.
			/// </summary>
			static Delegate cb_encodingParameters_Lcom_twilio_video_EncodingParameters_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for EncodingParameters, used only for managed overrides.
			/// </summary>
			static Delegate GetEncodingParameters_Lcom_twilio_video_EncodingParameters_Handler ()
			{
				if (cb_encodingParameters_Lcom_twilio_video_EncodingParameters_ == null)
					cb_encodingParameters_Lcom_twilio_video_EncodingParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncodingParameters_Lcom_twilio_video_EncodingParameters_);
				return cb_encodingParameters_Lcom_twilio_video_EncodingParameters_;
			}

			/// <summary>
			/// Single-object callback, like bandwidthProfile.
			/// </summary>
			static IntPtr n_EncodingParameters_Lcom_twilio_video_EncodingParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodingParameters)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gets the managed peer for the incoming encoding parameters without taking
				// ownership; a zero handle becomes null.
				global::TwilioVideo.EncodingParameters encodingParameters = global::Java.Lang.Object.GetObject<global::TwilioVideo.EncodingParameters> (native_encodingParameters, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.EncodingParameters (encodingParameters));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='encodingParameters' and count(parameter)=1 and parameter[1][@type='com.twilio.video.EncodingParameters']]"
			[Register ("encodingParameters", "(Lcom/twilio/video/EncodingParameters;)Lcom/twilio/video/ConnectOptions$Builder;", "GetEncodingParameters_Lcom_twilio_video_EncodingParameters_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder EncodingParameters (global::TwilioVideo.EncodingParameters encodingParameters)
			{
				// Lookup key for encodingParameters with its full JNI signature.
				const string __id = "encodingParameters.(Lcom/twilio/video/EncodingParameters;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a Java null; otherwise the existing handle is borrowed, not
					// duplicated.
					__args [0] = new JniArgumentValue (encodingParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodingParameters).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the builder returned by Java for chaining.
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the borrowed wrapper alive until the Java call has finished.
					GC.KeepAlive (encodingParameters);
				}
			}

			/// <summary>
			/// Delegate cache for the iceOptions callback.
			/// </summary>
			static Delegate cb_iceOptions_Lcom_twilio_video_IceOptions_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for IceOptions, registered only for managed overrides.
			/// </summary>
			static Delegate GetIceOptions_Lcom_twilio_video_IceOptions_Handler ()
			{
				if (cb_iceOptions_Lcom_twilio_video_IceOptions_ == null)
					cb_iceOptions_Lcom_twilio_video_IceOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IceOptions_Lcom_twilio_video_IceOptions_);
				return cb_iceOptions_Lcom_twilio_video_IceOptions_;
			}

			/// <summary>
			/// Single-object callback taking ICE options from Java.
			/// </summary>
			static IntPtr n_IceOptions_Lcom_twilio_video_IceOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iceOptions)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Managed peer for the Java ICE options, looked up without ownership.
				global::TwilioVideo.IceOptions iceOptions = global::Java.Lang.Object.GetObject<global::TwilioVideo.IceOptions> (native_iceOptions, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.IceOptions (iceOptions));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='iceOptions' and count(parameter)=1 and parameter[1][@type='com.twilio.video.IceOptions']]"
			[Register ("iceOptions", "(Lcom/twilio/video/IceOptions;)Lcom/twilio/video/ConnectOptions$Builder;", "GetIceOptions_Lcom_twilio_video_IceOptions_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder IceOptions (global::TwilioVideo.IceOptions iceOptions)
			{
				// Lookup key for iceOptions and its signature.
				const string __id = "iceOptions.(Lcom/twilio/video/IceOptions;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrows the options' handle, or passes zero for null.
					__args [0] = new JniArgumentValue (iceOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) iceOptions).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the borrowed iceOptions wrapper reachable through the call.
					GC.KeepAlive (iceOptions);
				}
			}

			/// <summary>
			/// Delegate cache for the networkQualityConfiguration callback.
			/// </summary>
			static Delegate cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for NetworkQualityConfiguration when it is overridden in managed code.
			/// </summary>
			static Delegate GetNetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_Handler ()
			{
				if (cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ == null)
					cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_);
				return cb_networkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_;
			}

			/// <summary>
			/// Single-object callback carrying the network quality configuration.
			/// </summary>
			static IntPtr n_NetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkQualityConfiguration)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Looks up the configuration's managed peer; the Java caller keeps the reference.
				global::TwilioVideo.NetworkQualityConfiguration networkQualityConfiguration = global::Java.Lang.Object.GetObject<global::TwilioVideo.NetworkQualityConfiguration> (native_networkQualityConfiguration, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.NetworkQualityConfiguration (networkQualityConfiguration));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='networkQualityConfiguration' and count(parameter)=1 and parameter[1][@type='com.twilio.video.NetworkQualityConfiguration']]"
			[Register ("networkQualityConfiguration", "(Lcom/twilio/video/NetworkQualityConfiguration;)Lcom/twilio/video/ConnectOptions$Builder;", "GetNetworkQualityConfiguration_Lcom_twilio_video_NetworkQualityConfiguration_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder NetworkQualityConfiguration (global::TwilioVideo.NetworkQualityConfiguration networkQualityConfiguration)
			{
				// Lookup key for networkQualityConfiguration and its signature.
				const string __id = "networkQualityConfiguration.(Lcom/twilio/video/NetworkQualityConfiguration;)Lcom/twilio/video/ConnectOptions$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrowed handle or zero for null, as in the other object setters.
					__args [0] = new JniArgumentValue (networkQualityConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) networkQualityConfiguration).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the borrowed configuration wrapper alive across the call.
					GC.KeepAlive (networkQualityConfiguration);
				}
			}

			/// <summary>
			/// Delegate cache for the preferAudioCodecs callback.
			/// </summary>
			static Delegate cb_preferAudioCodecs_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for PreferAudioCodecs, used only for managed overrides.
			/// </summary>
			static Delegate GetPreferAudioCodecs_Ljava_util_List_Handler ()
			{
				if (cb_preferAudioCodecs_Ljava_util_List_ == null)
					cb_preferAudioCodecs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PreferAudioCodecs_Ljava_util_List_);
				return cb_preferAudioCodecs_Ljava_util_List_;
			}

			/// <summary>
			/// List callback for the preferred audio codecs.
			/// </summary>
			static IntPtr n_PreferAudioCodecs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredAudioCodecs)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the Java list as a managed list of codec peers without taking the
				// reference.
				global::System.Collections.Generic.IList<global::TwilioVideo.AudioCodec> preferredAudioCodecs = global::Android.Runtime.JavaList<global::TwilioVideo.AudioCodec>.FromJniHandle (native_preferredAudioCodecs, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.PreferAudioCodecs (preferredAudioCodecs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='preferAudioCodecs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.twilio.video.AudioCodec&gt;']]"
			[Register ("preferAudioCodecs", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetPreferAudioCodecs_Ljava_util_List_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder PreferAudioCodecs (global::System.Collections.Generic.IList<global::TwilioVideo.AudioCodec> preferredAudioCodecs)
			{
				// Builds a Java list local reference from the managed codecs, deleted in the
				// finally block; the list order is passed through unchanged.
				IntPtr native_preferredAudioCodecs = global::Android.Runtime.JavaList<global::TwilioVideo.AudioCodec>.ToLocalJniHandle (preferredAudioCodecs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredAudioCodecs);
					// Virtual call to preferAudioCodecs with the one list argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("preferAudioCodecs.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the codec list and its peers alive until Java returns.
					GC.KeepAlive (preferredAudioCodecs);
					// Frees the temporary list reference.
					JNIEnv.DeleteLocalRef (native_preferredAudioCodecs);
				}
			}

			/// <summary>
			/// Delegate cache for the preferVideoCodecs callback.
			/// </summary>
			static Delegate cb_preferVideoCodecs_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for PreferVideoCodecs when a managed subclass overrides it.
			/// </summary>
			static Delegate GetPreferVideoCodecs_Ljava_util_List_Handler ()
			{
				if (cb_preferVideoCodecs_Ljava_util_List_ == null)
					cb_preferVideoCodecs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PreferVideoCodecs_Ljava_util_List_);
				return cb_preferVideoCodecs_Ljava_util_List_;
			}

			/// <summary>
			/// List callback for the preferred video codecs.
			/// </summary>
			static IntPtr n_PreferVideoCodecs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredVideoCodecs)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list as a managed list of video codec peers, leaving ownership
				// with Java.
				global::System.Collections.Generic.IList<global::TwilioVideo.VideoCodec> preferredVideoCodecs = global::Android.Runtime.JavaList<global::TwilioVideo.VideoCodec>.FromJniHandle (native_preferredVideoCodecs, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.PreferVideoCodecs (preferredVideoCodecs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='preferVideoCodecs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.twilio.video.VideoCodec&gt;']]"
			[Register ("preferVideoCodecs", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetPreferVideoCodecs_Ljava_util_List_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder PreferVideoCodecs (global::System.Collections.Generic.IList<global::TwilioVideo.VideoCodec> preferredVideoCodecs)
			{
				// Java list local reference made from the managed video codecs and owned by this
				// method.
				IntPtr native_preferredVideoCodecs = global::Android.Runtime.JavaList<global::TwilioVideo.VideoCodec>.ToLocalJniHandle (preferredVideoCodecs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preferredVideoCodecs);
					// Virtual call to preferVideoCodecs with the converted list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("preferVideoCodecs.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed list and its codec peers reachable through the call.
					GC.KeepAlive (preferredVideoCodecs);
					// Releases the temporary list reference.
					JNIEnv.DeleteLocalRef (native_preferredVideoCodecs);
				}
			}

			/// <summary>
			/// Delegate cache for the region callback.
			/// </summary>
			static Delegate cb_region_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Region, used only when a managed subclass overrides it.
			/// </summary>
			static Delegate GetRegion_Ljava_lang_String_Handler ()
			{
				if (cb_region_Ljava_lang_String_ == null)
					cb_region_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Region_Ljava_lang_String_);
				return cb_region_Ljava_lang_String_;
			}

			/// <summary>
			/// String callback: the Java string arrives as a reference and is copied into a managed
			/// string below.
			/// </summary>
			static IntPtr n_Region_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_region)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java string into a managed string, leaving the reference with the Java
				// caller.
				string region = global::Android.Runtime.JNIEnv.GetString (native_region, JniHandleOwnership.DoNotTransfer);
				// Forwards the text to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.Region (region));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='region' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("region", "(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;", "GetRegion_Ljava_lang_String_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder Region (string region)
			{
				// Lookup key for region with its String-taking signature.
				const string __id = "region.(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;";
				// Creates a Java string local reference from the managed text; it is freed in the
				// finally block.
				IntPtr native_region = JNIEnv.NewString (region);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_region);
					// Virtual call to region with the new string reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the local string reference is released; a managed string has no Java
					// peer to keep alive, so no KeepAlive is needed here.
					JNIEnv.DeleteLocalRef (native_region);
				}
			}

			/// <summary>
			/// Delegate cache for the roomName callback.
			/// </summary>
			static Delegate cb_roomName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for RoomName, registered only for managed overrides.
			/// </summary>
			static Delegate GetRoomName_Ljava_lang_String_Handler ()
			{
				if (cb_roomName_Ljava_lang_String_ == null)
					cb_roomName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RoomName_Ljava_lang_String_);
				return cb_roomName_Ljava_lang_String_;
			}

			/// <summary>
			/// String callback carrying the room name from Java.
			/// </summary>
			static IntPtr n_RoomName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_roomName)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java room name into a managed string without taking the reference.
				string roomName = global::Android.Runtime.JNIEnv.GetString (native_roomName, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.RoomName (roomName));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='roomName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("roomName", "(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;", "GetRoomName_Ljava_lang_String_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder RoomName (string roomName)
			{
				// Lookup key for roomName and its signature.
				const string __id = "roomName.(Ljava/lang/String;)Lcom/twilio/video/ConnectOptions$Builder;";
				// Java string local reference for the room name, owned by this method.
				IntPtr native_roomName = JNIEnv.NewString (roomName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_roomName);
					// Virtual call to roomName with the one string argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_roomName);
				}
			}

			/// <summary>
			/// Delegate cache for the videoTracks callback.
			/// </summary>
			static Delegate cb_videoTracks_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for VideoTracks when a managed subclass overrides it.
			/// </summary>
			static Delegate GetVideoTracks_Ljava_util_List_Handler ()
			{
				if (cb_videoTracks_Ljava_util_List_ == null)
					cb_videoTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_VideoTracks_Ljava_util_List_);
				return cb_videoTracks_Ljava_util_List_;
			}

			/// <summary>
			/// List callback for the local video tracks.
			/// </summary>
			static IntPtr n_VideoTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoTracks)
			{
				global::TwilioVideo.ConnectOptions.Builder __this = global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list as a managed list of video track peers without ownership.
				global::System.Collections.Generic.IList<global::TwilioVideo.LocalVideoTrack> videoTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalVideoTrack>.FromJniHandle (native_videoTracks, JniHandleOwnership.DoNotTransfer);
				// Forwards to the override and returns its builder.
				return JNIEnv.ToLocalJniHandle (__this.VideoTracks (videoTracks));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.twilio.video']/class[@name='ConnectOptions.Builder']/method[@name='videoTracks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.twilio.video.LocalVideoTrack&gt;']]"
			[Register ("videoTracks", "(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", "GetVideoTracks_Ljava_util_List_Handler")]
			public virtual unsafe global::TwilioVideo.ConnectOptions.Builder VideoTracks (global::System.Collections.Generic.IList<global::TwilioVideo.LocalVideoTrack> videoTracks)
			{
				// Java list local reference built from the managed video tracks, freed in the
				// finally block.
				IntPtr native_videoTracks = global::Android.Runtime.JavaList<global::TwilioVideo.LocalVideoTrack>.ToLocalJniHandle (videoTracks);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_videoTracks);
					// Virtual call to videoTracks with the converted list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("videoTracks.(Ljava/util/List;)Lcom/twilio/video/ConnectOptions$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::TwilioVideo.ConnectOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the track list and its peers alive until the Java call returns.
					GC.KeepAlive (videoTracks);
					// Releases the temporary list reference, as in the other list setters.
					JNIEnv.DeleteLocalRef (native_videoTracks);
				}
			}
		}
	}
}
