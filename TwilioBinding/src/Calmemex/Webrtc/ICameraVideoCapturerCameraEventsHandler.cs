/*
 * Declares the managed interface for a Java callback that receives camera events. Each of its six
 * members is tied by Register to a Java method and to a connector in an Invoker type, which
 * forwards calls coming from Java.
 */
using Android.Runtime;
using System;


namespace Calmemex.Webrtc
{
    /// <summary>
    /// The $ in the Java name marks CameraEventsHandler as nested in CameraVideoCapturer, while the
    /// managed interface is top-level.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraVideoCapturer$CameraEventsHandler", "", "Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker")]
    public interface ICameraVideoCapturerCameraEventsHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /** Callback invoked when camera is closed. */
		[Register ("onCameraClosed", "()V", "GetOnCameraClosedHandler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
		void OnCameraClosed ();

        /** Callback invoked when camera is disconnected. */
        [Register("onCameraDisconnected", "()V", "GetOnCameraDisconnectedHandler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
        void OnCameraDisconnected();

        /// <summary>
        /// The "(Ljava/lang/String;)V" signature carries one Java string, which arrives as a C#
        /// string, and returns nothing.
        /// </summary>
        [Register ("onCameraError", "(Ljava/lang/String;)V", "GetOnCameraError_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
        void OnCameraError (string p0);

        /// <summary>
        /// Same signature as OnCameraError. The Java method name onCameraFreezed is kept as it
        /// stands, and the Register attribute keeps the pair matched.
        /// </summary>
        [Register ("onCameraFreezed", "(Ljava/lang/String;)V", "GetOnCameraFreezed_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
        void OnCameraFreezed (string p0);

        /** Callback invoked when camera is being opened. */
		[Register ("onCameraOpening", "(Ljava/lang/String;)V", "GetOnCameraOpening_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
		void OnCameraOpening (string p0);

        /** Callback invoked when the first frame is available after camera is started. */
        [Register("onFirstFrameAvailable", "()V", "GetOnFirstFrameAvailableHandler:Calmemex.Webrtc.ICameraVideoCapturerCameraEventsHandlerInvoker, TwilioBinding")]
        void OnFirstFrameAvailable();
    }
}
