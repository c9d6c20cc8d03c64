/*
 * Wraps the Java class calmemex/webrtc/audio/LegacyAudioDeviceModule as a managed peer that also
 * implements IAudioDeviceModule. Calls from C# go through the one static _members table. Each
 * member passes a "name.(signature)" id, plus a stack array of arguments when it has any, and the
 * call runs on the Java object behind Handle. Calls from Java into a managed subclass go the other
 * way. The connector named in a Register attribute returns a cached delegate to an n_ method,
 * which finds the managed peer for the JNI handle and calls the virtual member. Create skips
 * instances and calls the static Java factory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Calmemex.Webrtc.Audio
{
    /**
     * This class is now a thin wrapper around AudioDeviceModule, which allows us to
     * use ADM as the native ADM before AudioDeviceModule is fully adopted downstream
     * in all WebRTC users.
     */
    [Obsolete("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register("calmemex/webrtc/audio/LegacyAudioDeviceModule", DoNotGenerateAcw=true)]
    public class LegacyAudioDeviceModule : global::Java.Lang.Object, IAudioDeviceModule
    {
        /// <summary>
        /// The JNI class handle comes from the shared peer-members table, so instance calls and
        /// static calls on this class resolve against the same Java class,
        /// calmemex/webrtc/LegacyAudioDeviceModule.
        /// </summary>
        internal static new IntPtr class_ref {
            // The Java name registered in _members is
            // calmemex/webrtc/audio/LegacyAudioDeviceModule, and ThresholdClass returns this same
            // handle.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType override base-class members so that Java.Lang.Object
        /// sees this binding's Java class and managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this object takes ownership of
        /// that JNI reference or leaves it with the caller.
        /// </summary>
        protected LegacyAudioDeviceModule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LegacyAudioDeviceModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero here only if it was set before this body ran, as when a managed
            // peer is activated for a Java object that already exists; returning then keeps a
            // second Java instance from being made.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance obtains a Java object for the runtime type from GetType, so a
            // subclass gets its own Java class, and SetHandle takes over the returned local
            // reference. FinishCreateInstance then runs the no-argument Java constructor, so the
            // two calls must stay in this order.
            SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Connector delegate, built on the first request and reused after that.
        /// </summary>
        static Delegate cb_getNativeAudioDeviceModulePointer;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on NativeAudioDeviceModulePointer names this method, so it is
        /// looked up by name rather than called from this code.
        /// </summary>
        static Delegate GetGetNativeAudioDeviceModulePointerHandler ()
        {
            if (cb_getNativeAudioDeviceModulePointer == null)
                cb_getNativeAudioDeviceModulePointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeAudioDeviceModulePointer);
            return cb_getNativeAudioDeviceModulePointer;
        }

        /// <summary>
        /// Runs when Java calls getNativeAudioDeviceModulePointer on an object that has a managed
        /// peer. DoNotTransfer leaves the JNI reference with the caller. The value comes from the
        /// virtual property, so Java sees a subclass override if there is one.
        /// </summary>
        static long n_GetNativeAudioDeviceModulePointer (IntPtr jnienv, IntPtr native__this)
        {
            global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativeAudioDeviceModulePointer;
        }
#pragma warning restore 0169

        public virtual unsafe long NativeAudioDeviceModulePointer {
            [Register ("getNativeAudioDeviceModulePointer", "()J", "GetGetNativeAudioDeviceModulePointerHandler")]
            get {
                // The "()J" signature takes no arguments and returns a Java long, which comes back
                // as a C# long unchanged.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeAudioDeviceModulePointer.()J", this, null);
            }
        }

        [Register ("create", "()Lcalmemex/webrtc/audio/AudioDeviceModule;", "")]
        public static unsafe IAudioDeviceModule Create ()
        {
            // Calls the static Java create method, whose declared return type is AudioDeviceModule
            // rather than this class. TransferLocalRef hands the returned local reference to the
            // IAudioDeviceModule wrapper that GetObject finds or creates.
            return global::Java.Lang.Object.GetObject<global::Calmemex.Webrtc.Audio.IAudioDeviceModule> (_members.StaticMethods.InvokeObjectMethod ("create.()Lcalmemex/webrtc/audio/AudioDeviceModule;", null).Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Same pattern as the pointer callback: find the managed peer without taking ownership,
        /// then call the virtual Release so an override runs.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }
#pragma warning restore 0169

        [Register ("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release ()
        {
            // Release takes no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
        }

        static Delegate cb_setMicrophoneMute_Z;
#pragma warning disable 0169
        static Delegate GetSetMicrophoneMute_ZHandler ()
        {
            if (cb_setMicrophoneMute_Z == null)
                cb_setMicrophoneMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMicrophoneMute_Z);
            return cb_setMicrophoneMute_Z;
        }

        static void n_SetMicrophoneMute_Z (IntPtr jnienv, IntPtr native__this, bool mute)
        {
            global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMicrophoneMute (mute);
        }
#pragma warning restore 0169

        [Register ("setMicrophoneMute", "(Z)V", "GetSetMicrophoneMute_ZHandler")]
        public virtual unsafe void SetMicrophoneMute (bool mute)
        {
            const string __id = "setMicrophoneMute.(Z)V";
            // One slot for the single Z parameter in "(Z)V". The array lives on the stack only for
            // this call, and its length must match the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (mute);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setSpeakerMute_Z;
#pragma warning disable 0169
        static Delegate GetSetSpeakerMute_ZHandler ()
        {
            if (cb_setSpeakerMute_Z == null)
                cb_setSpeakerMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSpeakerMute_Z);
            return cb_setSpeakerMute_Z;
        }

        static void n_SetSpeakerMute_Z (IntPtr jnienv, IntPtr native__this, bool mute)
        {
            global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule __this = global::Java.Lang.Object.GetObject<global::Calmemex.Webrtc.Audio.LegacyAudioDeviceModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSpeakerMute (mute);
        }
#pragma warning restore 0169

        [Register ("setSpeakerMute", "(Z)V", "GetSetSpeakerMute_ZHandler")]
        public virtual unsafe void SetSpeakerMute (bool mute)
        {
            // Same shape as SetMicrophoneMute; only the Java method id differs.
            const string __id = "setSpeakerMute.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (mute);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Peer table used by every member above. Its Java name must match the Register attribute
        /// on the class, and class_ref and the Threshold members read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/audio/LegacyAudioDeviceModule", typeof (LegacyAudioDeviceModule));
    }
}
