using Android.Media;
using Android.Runtime;
using Java.Interop;
using System;


namespace Calmemex.Webrtc
{
    /// <summary>
    /// From the method comments, each AddMediaRecorderToCamera call should be matched by
    /// RemoveMediaRecorderFromCamera with the same handler object. Removal takes only the handler,
    /// so that object is what identifies the recorder and must be kept. After removal the capturer
    /// has already stopped and released the recorder, so the caller must not call stop or release
    /// on it again. SwitchCamera needs a running camera and reports its result through the switch
    /// handler, not a return value.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraVideoCapturer", "", "Calmemex.Webrtc.ICameraVideoCapturerInvoker")]
    public interface ICameraVideoCapturer : global::Calmemex.Webrtc.IVideoCapturer
    {
        /**
         * Add a new MediaRecorder to the camera pipeline. The supplied argument allows users to
         * customize the recorder's behavior, but the following settings are fixed by the
         * CameraVideoCapturer:
         * - Capture source is set to Surface.
         * - Recorder output format is set to MPEG4.
         * - Recoder encoder is set to H264.
         * - Video frame rate is set to match the capturer's frame rate.
         * - Video dimensions is set to match the capturer's video dimensions.
         *
         * <p>Once MediaRecorder is successfully configured, CameraVideoCapturer fires the
         * MediaRecorderHandler.onMediaRecorderSuccess callback. The client has to call
         * MediaRecorder.start() to start the media recording, the MediaRecorder parameter in the
         * callback is same as the argument being passed down here.
         *
         * <p>You can add multiple MediaRecorders to the pipeline. Once the MediaRecorder's underlying
         * recording surface is created, CameraVideoCapturer notifies VideoSink downstreams about the
         * newly added output surface and the downstreams can switch to it to produce desired outputs.
         *
         * <p>After the MediaRecorder finishes the media recording and no longer needed, make sure to call
         * removeMediaRecorderFromCamera() to release native resources and trigger a new session creation
         * event.
         */
        [Register ("addMediaRecorderToCamera", "(Landroid/media/MediaRecorder;Ltvi/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V", "GetAddMediaRecorderToCamera_Landroid_media_MediaRecorder_Ltvi_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler:Calmemex.Webrtc.ICameraVideoCapturerInvoker, TwilioBinding")]
        void AddMediaRecorderToCamera (MediaRecorder p0, ICameraVideoCapturerMediaRecorderHandler p1);

        /*
         * Remove the added MediaRecorder from the camera pipeline.
         *
         * <p>CameraVideoCapturer calls stop() and release() on the assigned the MediaRecorder in this
         * call, the clients should not interact with the passed-down MediaRecorder afterwards.
         *
         * <p>You can remove multiple MediaRecorders from the pipeline. Once the MediaRecorder is removed,
         * CameraVideoCapturer notifies VideoSink downstreams that the recording surface is released, the
         * downstreams should remove any references to the recording surface, to avoid sending frames to
         * the released input surface.
         */
        [Register ("removeMediaRecorderFromCamera", "(Ltvi/webrtc/CameraVideoCapturer$MediaRecorderHandler;)V", "GetRemoveMediaRecorderFromCamera_Ltvi_webrtc_CameraVideoCapturer_MediaRecorderHandler_Handler:Calmemex.Webrtc.ICameraVideoCapturerInvoker, TwilioBinding")]
        void RemoveMediaRecorderFromCamera (ICameraVideoCapturerMediaRecorderHandler p0);

        /*
         * Switch camera to the next valid camera id. This can only be called while the camera is running.
         * This function can also switch the camera device while the camera is switching to a different
         * capture format or orientation.
         */
        [Register ("switchCamera", "(Ltvi/webrtc/CameraVideoCapturer$CameraSwitchHandler;)V", "GetSwitchCamera_Ltvi_webrtc_CameraVideoCapturer_CameraSwitchHandler_Handler:Calmemex.Webrtc.ICameraVideoCapturerInvoker, TwilioBinding")]
        void SwitchCamera (ICameraVideoCapturerCameraSwitchHandler p0);

    }

    [global::Android.Runtime.Register ("calmemex/webrtc/CameraVideoCapturer$CameraStatistics", DoNotGenerateAcw=true)]
    public partial class CameraVideoCapturerCameraStatistics : global::Java.Lang.Object
    {

        /// <summary>
        /// Only the peer table is declared here. Java instances still wrap as this type because the
        /// type registrations map CameraVideoCapturer$CameraStatistics to it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("calmemex/webrtc/CameraVideoCapturer$CameraStatistics", typeof (CameraVideoCapturerCameraStatistics));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    }
}
