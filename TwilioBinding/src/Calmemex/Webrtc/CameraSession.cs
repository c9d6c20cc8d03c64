/*
 * Declares managed interfaces for a Java camera session and two of its nested callback types. Each
 * Register attribute ties a member to its Java name and JNI signature, and names the Invoker type
 * and connector used when a Java object is handled through these interfaces.
 */
using Android.Runtime;
using System;


namespace Calmemex.Webrtc
{
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraSession", "", "Calmemex.Webrtc.ICameraSessionInvoker")]
    public interface ICameraSession : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// The "()V" signature takes no arguments and returns nothing.
        /// </summary>
        [Register ("stop", "()V", "GetStopHandler:Calmemex.Webrtc.ICameraSessionInvoker, TwilioBinding")]
        void Stop ();

    }

    /// <summary>
    /// Java marks this nested type with $, as in CameraSession$CreateSessionCallback, while the
    /// managed name is flattened into one identifier.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraSession$CreateSessionCallback", "", "Calmemex.Webrtc.ICameraSessionCreateSessionCallbackInvoker")]
    public interface ICameraSessionCreateSessionCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /** Called when session creation fails. This method can be called on Callback.getThread(). */
		[Register ("onFailure", "(Ltvi/webrtc/CameraSession$FailureType;Ljava/lang/String;)V", "GetOnFailure_Ltvi_webrtc_CameraSession_FailureType_Ljava_lang_String_Handler:Calmemex.Webrtc.ICameraSessionCreateSessionCallbackInvoker, TwilioBinding")]
        void OnFailure (CameraSessionFailureType p0, string p1);

    }

    /// <summary>
    /// ICameraSessionEvents declares a single member, which takes no arguments.
    /// </summary>
    [global::Android.Runtime.Register ("calmemex/webrtc/CameraSession$Events", "", "Calmemex.Webrtc.ICameraSessionEventsInvoker")]
    public interface ICameraSessionEvents : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /** Called when camera is opening. */
		[Register ("onCameraOpening", "()V", "GetOnCameraOpeningHandler:Calmemex.Webrtc.ICameraSessionEventsInvoker, TwilioBinding")]
		void OnCameraOpening ();
    }
}
