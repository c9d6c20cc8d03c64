using Android.Runtime;
using System;


namespace Calmemex.Webrtc
{
    /// <summary>
    /// Keep a reference to the handler object passed to AddMediaRecorderToCamera, because removal
    /// is keyed on it. When OnMediaRecorderError arrives the recorder is already out of the
    /// pipeline, but the client still stops and releases it.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraVideoCapturer$MediaRecorderHandler", "", "Calmemex.Webrtc.ICameraVideoCapturerMediaRecorderHandlerInvoker")]
    public interface ICameraVideoCapturerMediaRecorderHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /*
         * Invoked when there is an error while recording media.
         * This is a fatal error and the MediaRecorder has been removed from
         * CameraVideoCapturer. Clients should explicitly stop the recording session
         * and release the MediaRecorder as appropriate.
         */
		[Register ("onMediaRecorderError", "(Ljava/lang/String;)V", "GetOnMediaRecorderError_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraVideoCapturerMediaRecorderHandlerInvoker, TwilioBinding")]
		void OnMediaRecorderError (string p0);

        /*
         * Invoked when MediaRecorder is successfully configured.
         *
         * <p>The client has to call MediaRecorder.start() to start the media recording.
         */
		[Register ("onMediaRecorderSuccess", "()V", "GetOnMediaRecorderSuccessHandler:Calmemex.Webrtc.ICameraVideoCapturerMediaRecorderHandlerInvoker, TwilioBinding")]
		void OnMediaRecorderSuccess ();

    }
}
