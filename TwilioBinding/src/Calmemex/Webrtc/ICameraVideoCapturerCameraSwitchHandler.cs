using Android.Runtime;
using System;


namespace Calmemex.Webrtc
{
    /// <summary>
    /// The outcome of a SwitchCamera call arrives through one of these two callbacks, not as a
    /// return value. In OnCameraSwitchDone, p0 is true when the new camera faces front.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraVideoCapturer$CameraSwitchHandler", "", "Calmemex.Webrtc.ICameraVideoCapturerCameraSwitchHandlerInvoker")]
    public interface ICameraVideoCapturerCameraSwitchHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /*
         * Invoked on success. |isFrontCamera| is true if the new camera is front facing.
         */
		[Register ("onCameraSwitchDone", "(Z)V", "GetOnCameraSwitchDone_ZHandler:Calmemex.Webrtc.ICameraVideoCapturerCameraSwitchHandlerInvoker, TwilioBinding")]
		void OnCameraSwitchDone (bool p0);

        /*
         * Invoked on failure, e.g. camera is stopped or only one camera available. |errorDescription|
         * contains error message.
         */
		[Register ("onCameraSwitchError", "(Ljava/lang/String;)V", "GetOnCameraSwitchError_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraVideoCapturerCameraSwitchHandlerInvoker, TwilioBinding")]
		void OnCameraSwitchError (string p0);
    }
}
