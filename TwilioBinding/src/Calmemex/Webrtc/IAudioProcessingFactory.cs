using System;
using Android.Runtime;


namespace Calmemex.Webrtc
{
    /**
     * Factory to create native AudioProcessing instances. The returned instance will be wrapped in an
     * AudioProcessing java object.
     */
    [global::Android.Runtime.Register ("calmemex/webrtc/AudioProcessingFactory", "", "Calmemex.Webrtc.IAudioProcessingFactoryInvoker")]
    public interface IAudioProcessingFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// The returned long is a native AudioProcessing pointer that the Java side wraps, so
        /// managed callers should treat it as an opaque number.
        /// </summary>
        [Register ("createNative", "()J", "GetCreateNativeHandler:Calmemex.Webrtc.IAudioProcessingFactoryInvoker, TwilioBinding")]
        long CreateNative ();

    }
}
